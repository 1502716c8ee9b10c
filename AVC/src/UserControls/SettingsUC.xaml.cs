/*
 * A settings page control that fills its combo boxes and check boxes from stored settings when it
 * loads, then writes each user change back through Settings.SetValue. Encoding speed and post-job
 * action are stored as indices into the lists held in fields, and the concurrency count is stored
 * as the number itself. Loading also shows the app version, the destination folder and the GPU
 * driver status, which decides whether hardware acceleration can be toggled. The folder picker
 * replaces Globals.DestinationFolder, saves its path and resets the future access list. The
 * remaining buttons open the folder, a mail client or Store pages.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Storage.Pickers;
using MediaHelpers.Transcoders;
using WinRT.Interop;
using System.IO;
using AVC.Data;
using Windows.Storage.AccessCache;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace AVC.UserControls
{
    public sealed partial class SettingsUC : UserControl
    {
        /// <summary>
        /// The stored encoding speed is an index into this list, so 0 means "Very slow" and 8 means
        /// "Ultra fast". Reordering these entries changes the meaning of values already saved.
        /// </summary>
        List<string> _speed = new List<string>
        {
            "Very slow",
            "Slower",
            "Slow",
            "Medium",
            "Fast",
            "Faster",
            "Very fast",
            "Super fast",
            "Ultra fast"
        };

        /// <summary>
        /// The PC action is also stored as an index, so a saved 1 selects "Shutdown" and 0 selects
        /// "Do nothing".
        /// </summary>
        List<string> _actions = new List<string> {
            "Do nothing",
            "Shutdown",
            "Sleep",
            "Restart",
        };

        /// <summary>
        /// Unlike the other lists, these items are the stored values themselves, and the handler
        /// unboxes SelectedItem to int.
        /// </summary>
        List<int> _concurrentNumbers = new List<int>
            {
                1,
                2,
                3,
            };
        public SettingsUC()
        {
            this.InitializeComponent();
            // The controls are filled in Loaded, not here, so stored values are read each time the
            // control is loaded.
            this.Loaded += SettingsUC_Loaded;

            ConcurrentNumberCBB.SelectionChanged += ConcurrentNumberCBB_SelectionChanged;
        }

        private void ConcurrentNumberCBB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // When nothing is selected, SelectedItem is null and the unboxing cast throws. The
                // catch then leaves the stored value unchanged.
                Settings.SetValue(Settings.ConcurrentNumber, (int)ConcurrentNumberCBB.SelectedItem);
            }
            catch (Exception) { }
        }

        private async void SettingsUC_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                VersionRun.Text = GetAppVersion();
                bool skipExisting = (bool)Settings.GetValue(Settings.SkipKey);

                DefaultFolderTB.Text = Globals.DestinationFolder.Path;
                ConcurrentNumberCBB.ItemsSource = _concurrentNumbers;
                // Assigning SelectedItem raises SelectionChanged, which writes the same value back
                // to Settings.
                ConcurrentNumberCBB.SelectedItem = (int)Settings.GetValue(Settings.ConcurrentNumber);
                SpeedCBB.ItemsSource = _speed;
                SpeedCBB.SelectedIndex = (int)Settings.GetValue(Settings.EncodingSpeedKey);
                PCActionCBB.ItemsSource = _actions;
                PCActionCBB.SelectedIndex = (int)Settings.GetValue(Settings.PCActionKey);

                bool alltrack = (bool)Settings.GetValue(Settings.AllTrackKey);
                // The value is assigned only when it differs, so no change is raised when the box
                // already matches the stored flag.
                if (AllTrackCB.IsChecked != alltrack)
                {
                    AllTrackCB.IsChecked = alltrack;
                }

                bool allsub = (bool)Settings.GetValue(Settings.AllSubKey);
                if (SubCB.IsChecked != allsub)
                {
                    SubCB.IsChecked = allsub;
                }

                // There are three cases. A supported driver shows its details and restores the
                // saved acceleration choice. An unsupported driver shows its details but disables
                // the box. No driver shows "None".
                VideoHW driver = HardwareHelpers.GetHWDriver();
                if (driver != null && driver.IsSupported)
                {
                    GPUNameTB.Text = driver.Title;
                    GPUStatusTB.Text = "Supported";
                    GPUVersionTB.Text = driver.DriverVersion.ToString();

                    HwCB.IsChecked = (bool)Settings.GetValue(Settings.AutoHwAccelKey);
                }
                else
                {
                    HwCB.IsEnabled = false;
                    if (driver != null)
                    {
                        GPUNameTB.Text = driver.Title;
                        GPUStatusTB.Text = "Not Supported";
                        GPUVersionTB.Text = driver.DriverVersion.ToString();
                    }
                    else
                    {
                        GPUNameTB.Text = "None";
                        GPUStatusTB.Text = "Not Supported";
                        GPUVersionTB.Text = "None";
                    }
                }

                // The post-job action can be changed only when Globals.IsPRO is true.
                PCActionCBB.IsEnabled = Globals.IsPRO;
            }
            catch (Exception ex)
            {

            }
        }

        private string GetAppVersion()
        {
            var v = Windows.ApplicationModel.Package.Current.Id.Version;
            // The four package version parts are joined with dots, for example 1.4.12.0.
            return $"{v.Major}.{v.Minor}.{v.Build}.{v.Revision}";
        }

        private async void DesBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var options = new Windows.System.FolderLauncherOptions();
                // Opens the current destination folder in the system file browser.
                await Windows.System.Launcher.LaunchFolderAsync(Globals.DestinationFolder, options);
            }
            catch (Exception ex) { }
        }

        private async void OpenFolderBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var folderPicker = new FolderPicker();

                // In a desktop WinUI app the picker must be tied to the owning window's handle
                // before it is shown.
                var hwnd = WindowNative.GetWindowHandle(MainWindow.CurrentMWindow);
                InitializeWithWindow.Initialize(folderPicker, hwnd);

                folderPicker.FileTypeFilter.Add("*");
                folderPicker.SuggestedStartLocation = PickerLocationId.Downloads;

                var folder = await folderPicker.PickSingleFolderAsync();

                // The folder is null when the user cancels, and then nothing is changed or saved.
                if (folder != null)
                {
                    Globals.DestinationFolder = folder;
                    DefaultFolderTB.Text = Globals.DestinationFolder.Path;

                    Settings.SetValue(Settings.DownloadFolderKey, Globals.DestinationFolder.Path);

                    // Clearing before adding leaves the access list holding only the current
                    // destination, so the app can reopen that folder in later sessions.
                    StorageApplicationPermissions.FutureAccessList.Clear();
                    StorageApplicationPermissions.FutureAccessList.Add(Globals.DestinationFolder);
                }
            }
            catch (Exception ex) { }
        }

        private async void EmailBtn_Click(object sender, RoutedEventArgs e)
        {
            // Opens the default mail client with a feedback subject line; FeedbackBtn_Click does
            // the same.
            await Windows.System.Launcher.LaunchUriAsync(new Uri($"mailto:feedback@videoapp.example?subject=AVC - Feedback"));
        }

        private async void FeedbackBtn_Click(object sender, RoutedEventArgs e)
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri($"mailto:feedback@videoapp.example?subject=AVC - Feedback"));
        }

        private async void RateBtn_Click(object sender, RoutedEventArgs e)
        {
            // Opens the Store review page for the product ID in the URI.
            await Windows.System.Launcher.LaunchUriAsync(new Uri($"ms-windows-store://review/?ProductId=YOUR_PRODUCT_ID"));
        }

        private async void MoreAppBtn_Click(object sender, RoutedEventArgs e)
        {
            // Builds a Store publisher URI from the package's publisher display name.
            await Windows.System.Launcher.LaunchUriAsync(new Uri($"ms-windows-store://publisher/?name=" + Windows.ApplicationModel.Package.Current.PublisherDisplayName));
        }

        private void FormatCBB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void SpeedCBB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Skips an index of -1, which occurs when the selection is cleared.
                if (SpeedCBB.SelectedIndex >= 0)
                {
                    Settings.SetValue(Settings.EncodingSpeedKey, SpeedCBB.SelectedIndex);
                }
            }
            catch { }
        }

        private void PCActionCBB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (PCActionCBB.SelectedIndex >= 0)
                {
                    Settings.SetValue(Settings.PCActionKey, PCActionCBB.SelectedIndex);
                }
            }
            catch { }
        }

        private void AllTrackCB_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so comparing it with true maps both null and false to
            // false.
            Settings.SetValue(Settings.AllTrackKey, AllTrackCB.IsChecked == true);
            // Listeners are notified after the new value has been saved, so they read the updated
            // flag.
            Settings.InvokeAllTrackSettingsUpdates();
        }

        private void SubCB_Checked(object sender, RoutedEventArgs e)
        {
            Settings.SetValue(Settings.AllSubKey, SubCB.IsChecked == true);
        }

        private void HwCB_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same null-to-false mapping as the other check boxes, storing only a plain
            // bool.
            Settings.SetValue(Settings.AutoHwAccelKey, HwCB.IsChecked == true);
        }
    }
}
