using AVC.Data;
using AVC.Helpers;
using IxvoVex.WAS.AddOns;
using Microsoft.UI.Xaml;
using System.Collections.Generic;

namespace AVC
{
    public partial class App : Application
    {
        private const string AccentColor = "#0F7B6C";

        private Window m_window;

        public App()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Settings get their defaults and the add-on state is refreshed before the window is built,
        /// since MainPage and its controls read both.
        /// </summary>
        protected override async void OnLaunched(LaunchActivatedEventArgs args)
        {
            Settings.InitSettings();
            await Settings.ClearTempSettings();

            AddOnManager.StoreIds = new List<string> { "STORE_ADDON_ID_1", "STORE_ADDON_ID_2" };
            await AddOnManager.UpdateAddOnsInfo();

            ThemeManager.ChangeAccent(AccentColor);

            m_window = new MainWindow();
            m_window.Activate();
        }
    }
}
