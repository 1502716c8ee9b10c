using System;
using Uno.UI.Hosting;

namespace AVC
{
    public static class Program
    {
        /// <summary>
        /// The start that a platform host runs: Uno's host builder with App.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var host = UnoPlatformHostBuilder.Create()
                .App(() => new App())
                .Build();

            host.Run();
        }
    }
}
