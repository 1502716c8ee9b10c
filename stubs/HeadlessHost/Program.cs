// Stand-in for the Uno platform host's program: starts AVC through its own entry point, prints
// the text the window shows once laid out, and runs until its standard input closes.
using System;
using System.Threading;

namespace HeadlessHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Host.Start(args);
            Thread.Sleep(1000);
            foreach (var text in Host.Texts(Host.Window(0).Content))
                Console.WriteLine(text);
            while (Console.In.ReadLine() != null)
            {
            }
        }
    }
}
