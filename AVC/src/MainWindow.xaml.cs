using Microsoft.UI.Xaml;

namespace AVC
{
    public sealed partial class MainWindow : Window
    {
        /// <summary>
        /// Set before the content is built, because MainPage's constructor reads it.
        /// </summary>
        public static MainWindow CurrentMWindow;

        public MainWindow()
        {
            CurrentMWindow = this;
            this.InitializeComponent();
            Title = "AVC";
        }
    }
}
