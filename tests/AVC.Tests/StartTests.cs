/*
 * Verifies the state of a fresh start. The main window hosts MainPage and default settings are in
 * place. The output folder is AVC under Avc.Videos. The format chooser and the
 * supported-extensions text match the Data JSON files copied next to the test binaries. Expected
 * values are read from those same files, so editing the lists needs no change to the test.
 */
using System;
using System.IO;
using System.Linq;
using AVC.Data;
using AVC.Pages;
using HeadlessHost;
using Microsoft.UI.Xaml.Controls;
using Newtonsoft.Json;
using Xunit;

namespace AVC.Tests
{
    public class StartTests
    {
        public StartTests() => Avc.Ensure();

        [Fact]
        public void StartShowsMainPageWithExtensionsSettingsOutputFolderAndFormats()
        {
            // FindName searches from the root element of the current main window's content.
            Assert.IsType<MainPage>(Host.Invoke(() => ((Microsoft.UI.Xaml.FrameworkElement)MainWindow.CurrentMWindow.Content).FindName("MainPage")));

            var extensions = JsonConvert.DeserializeObject<string[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "extensions_ls.json")));
            // The UI joins the extensions in sorted order with ", ", so sorting here makes the
            // file's own order irrelevant.
            Assert.Equal(string.Join(", ", extensions.OrderBy(e => e)), Avc.Find<TextBlock>("SupportedTB").Text);

            Host.Invoke(() =>
            {
                Assert.Equal(1, Settings.GetValue(Settings.ConcurrentNumber));
                Assert.Equal(4, Settings.GetValue(Settings.EncodingSpeedKey));
                Assert.Equal(0, Settings.GetValue(Settings.PCActionKey));
                Assert.Equal(3, Settings.GetValue(Settings.RateCountKey));
            });
            Assert.Equal(Path.Combine(Avc.Videos, "AVC"), Host.Invoke(() => Globals.DestinationFolder.Path));
            // After start, the Settings folder under local state contains only the file named
            // "kept".
            Assert.Equal(new[] { "kept" }, Directory.GetFiles(Path.Combine(Avc.LocalState, "Settings")).Select(Path.GetFileName));

            var formats = JsonConvert.DeserializeObject<Format[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "formats.json")));
            // FormatCBB is looked up inside ProfileSelector, not the whole page.
            var chooser = Avc.Find<ComboBox>("FormatCBB", Avc.Find<AVC.UserControls.ProfileChooser>("ProfileSelector"));
            // The chooser lists the formats in the same order as formats.json.
            Assert.Equal(formats.Select(f => f.Name), Host.Invoke(() => chooser.Items.Cast<Format>().Select(f => f.Name).ToList()));
        }
    }
}
