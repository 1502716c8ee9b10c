using System;
using Microsoft.UI.Xaml;

namespace AVC
{
    public static class Program
    {
        /// <summary>
        /// The start that WinUI's generated entry point makes: the application with App.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Start(_ => new App());
        }
    }
}
