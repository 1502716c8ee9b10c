/*
 * Drives the app's jobs end to end through its own window: each test adds ffmpeg-made samples
 * through the picker helpers, clicks the same buttons a user would and waits on the MediaVM items
 * and on files in the output folder. xunit makes a new instance per test, so the constructor gives
 * each test a running app, no dialog and an empty list. Tests that change the shared chooser or a
 * setting put it back (format MP4, SkipKey, AllTrackKey off), because the app and its settings
 * live on across tests, which run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AVC.Data;
using AVC.UserControls;
using AVC.ViewModels;
using HeadlessHost;
using IxvoVex.Utilities;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Newtonsoft.Json;
using Xunit;

namespace AVC.Tests
{
    /// <summary>
    /// The program's jobs, driven through its own window as a free user.
    /// </summary>
    public class JobTests
    {
        public JobTests()
        {
            // Each test therefore starts with the app running, no dialog open and an empty list.
            Avc.Ensure();
            Avc.Reset();
            // RateKey is stored as -1 before every test, on the UI thread like every Settings call
            // here.
            Host.Invoke(() => Settings.SetValue(Settings.RateKey, -1));
        }

        private static ProfileChooser Chooser => Avc.Find<ProfileChooser>("ProfileSelector");

        private static T InChooser<T>(string name) => Avc.Find<T>(name, Chooser);

        /// <summary>
        /// Expects an empty list, as Reset leaves it, and waits for the one item and its Metadata,
        /// so tracks and duration are known by then.
        /// </summary>
        private static MediaVM AddOne(string path)
        {
            Avc.AddFiles(path);
            Avc.WaitFor(() => Avc.Items.Count == 1 && Avc.Items[0].Metadata != null);
            return Avc.Items[0];
        }

        /// <summary>
        /// The realized card of an item in the list, once laid out.
        /// </summary>
        private static FrameworkElement Card(MediaVM item)
        {
            var repeater = Avc.Find<ItemsRepeater>("IR", Avc.Find<MediaLV>("LV"));
            Avc.WaitFor(() => repeater.TryGetElement(Avc.Items.IndexOf(item)) is FrameworkElement e && e.IsLoaded, 20);
            return Host.Invoke(() => (FrameworkElement)repeater.TryGetElement(Avc.Items.IndexOf(item)));
        }

        /// <summary>
        /// A depth-first walk from root, root included, collecting every element of type T in visit
        /// order, all on the UI thread.
        /// </summary>
        private static List<T> Descendants<T>(DependencyObject root) => Host.Invoke(() =>
        {
            var found = new List<T>();
            void Walk(DependencyObject e)
            {
                if (e is T t)
                    found.Add(t);
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(e); i++)
                    Walk(VisualTreeHelper.GetChild(e, i));
            }
            Walk(root);
            return found;
        });

        /// <summary>
        /// The first button in the card whose help text matches exactly; First throws when there is
        /// none.
        /// </summary>
        private static Button CardButton(MediaVM item, string helpText) =>
            Descendants<Button>(Card(item)).First(b => Host.Invoke(() => AutomationProperties.GetHelpText(b)) == helpText);

        /// <summary>
        /// Start and stop share this button: the Button holding the ConvertTB label is clicked, so
        /// a second click during a run stops it.
        /// </summary>
        private static void ClickConvert() => Avc.Click(Host.Invoke(() => ((FrameworkElement)Avc.Page.FindName("ConvertTB")).GetParent<Button>()));

        /// <summary>
        /// Outputs land in the AVC folder under the test Videos folder.
        /// </summary>
        private static string Output(string name) => Path.Combine(Avc.Videos, "AVC", name);

        private static void ChooseFormat(string name)
        {
            var formats = InChooser<ComboBox>("FormatCBB");
            // Selects the Format whose Name matches; First throws on an unknown name.
            Host.Invoke(() => formats.SelectedItem = formats.Items.Cast<Format>().First(f => f.Name == name));
        }

        [Fact]
        public void AddFilesTakesOneSupportedFileAndShowsTheProNoticeForASecond()
        {
            // The 2-second sample must report between 1.9 and 2.2 seconds, two audios and one
            // video.
            var item = AddOne(Avc.Sample("tracks.mkv", audios: 2, subtitle: true));
            Assert.InRange(item.Duration.TotalSeconds, 1.9, 2.2);
            Assert.Equal(2, item.Audios.Count);
            Assert.Single(item.Videos);

            // A free user keeps one file: a second one opens the PRO REQUIRED notice and is not
            // added.
            Avc.AddFiles(Avc.Sample("plain.mp4"));
            var notice = Avc.WaitForDialog();
            Assert.Equal("PRO REQUIRED", Host.Invoke(() => (string)notice.Title));
            var features = JsonConvert.DeserializeObject<Feature[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "features.json")));
            var list = Avc.Find<ListView>("LV", Host.Invoke(() => (FrameworkElement)notice.Content));
            // The notice's list has one row per entry of Data/features.json beside the test
            // binaries.
            Avc.WaitFor(() => list.Items.Count == features.Length, 20);
            Avc.CloseDialogs();
            Assert.Single(Avc.Items);

            Avc.Reset();
            // A file that is not media is dropped with no notice: once LoadingPR stops, the list
            // and the dialogs are empty.
            var text = Path.Combine(Avc.Samples, "notes.txt");
            File.WriteAllText(text, "text");
            Avc.AddFiles(text);
            Avc.WaitFor(() => !Host.Invoke(() => ((ProgressRing)Avc.Page.FindName("LoadingPR")).IsActive), 20);
            Assert.Empty(Avc.Items);
            Assert.Empty(Avc.Dialogs());
        }

        [Fact]
        public void AddFolderAsAFreeUserShowsTheProNoticeAndAddsNothing()
        {
            // Adding a folder is a Pro feature, so the notice opens and nothing from the samples
            // folder is added.
            Host.FolderAnswers.Enqueue(Avc.Samples);
            Avc.Click("SelectFolderBtn");
            Assert.Equal("PRO REQUIRED", Host.Invoke(() => (string)Avc.WaitForDialog().Title));
            Avc.CloseDialogs();
            Assert.Empty(Avc.Items);
            // Drops any answer left in the queue, so a later folder picker does not take it.
            Host.FolderAnswers.Clear();
        }

        [Fact]
        public void ProfileFollowsTheChosenFormatCodecsResolutionAndRates()
        {
            ChooseFormat("WEBM");
            var webm = Host.Invoke(() => (Format)InChooser<ComboBox>("FormatCBB").SelectedItem);
            Avc.WaitFor(() => Host.Texts(InChooser<ComboBox>("FormatCBB")).Contains("WEBM"), 10);
            Host.Invoke(() =>
            {
                // Same shows the codec boxes are bound to the chosen Format's own lists; the
                // format's index is stored in FormatSettings.
                Assert.Same(webm.VideoCodecs, InChooser<ComboBox>("VideoCodecsCBB").ItemsSource);
                Assert.Same(webm.AudioCodecs, InChooser<ComboBox>("AudioCodecsCBB").ItemsSource);
                Assert.Equal(InChooser<ComboBox>("FormatCBB").SelectedIndex, Settings.GetValue(Settings.FormatSettings));
                InChooser<ComboBox>("VideoCodecsCBB").SelectedItem = "vp8";
                // These choices give a 1280x720 resolution (index 4), 1000000 video bitrate (index
                // 1), 48000 Hz (index 2) and 2 channels (index 1); the audio codec is OPUS and
                // AudioBitrate -1 though neither was set here.
                InChooser<ComboBox>("ResolutionCBB").SelectedIndex = 4;
                InChooser<ComboBox>("VideoBitratesCBB").SelectedIndex = 1;
                InChooser<ComboBox>("AudioSampleCBB").SelectedIndex = 2;
                InChooser<ComboBox>("ChannelsCountCBB").SelectedIndex = 1;

                var profile = Chooser.CurrentProfile;
                Assert.Equal(".webm", profile.Extension);
                Assert.Equal(MediaHelpers.Transcoders.MyFormats.WEBM, profile.SubType);
                Assert.Equal(MediaHelpers.Transcoders.MyCodecs.VP8, profile.DesiredProfile.VideoCodec);
                Assert.Equal(MediaHelpers.Transcoders.MyCodecs.OPUS, profile.DesiredProfile.AudioCodec);
                Assert.Equal((1280, 720), (profile.DesiredProfile.Width, profile.DesiredProfile.Height));
                Assert.Equal(1_000_000, profile.DesiredProfile.VideoBitrate);
                Assert.Equal(48_000, profile.DesiredProfile.AudioSampleRate);
                Assert.Equal(2, profile.DesiredProfile.AudioChannelsCount);
                Assert.Equal(-1, profile.DesiredProfile.AudioBitrate);

                // Indices go back to 0 and the format to MP4 below, since later tests use the same
                // chooser.
                foreach (var name in new[] { "ResolutionCBB", "VideoBitratesCBB", "AudioSampleCBB", "ChannelsCountCBB" })
                    InChooser<ComboBox>(name).SelectedIndex = 0;
            });
            ChooseFormat("MP4");
        }

        [Fact]
        public void TracksFollowTheChoiceAndTheAllTracksSetting()
        {
            var item = AddOne(Avc.Sample("tracks.mkv", audios: 2, subtitle: true));
            var selector = Descendants<AudioSelector>(Card(item)).Single();
            var list = Avc.Find<ListView>("LV", selector);
            // Indices are stream indices of the file: video 0, audios 1 and 2, so the first audio
            // starts selected and list row 1 selects stream 2.
            Assert.Equal(new[] { 1 }, Host.Invoke(() => item.SelectedAudios.Select(a => a.Index).ToList()));

            Host.Invoke(() => list.SelectedIndex = 1);
            Assert.Equal(new[] { 2 }, Host.Invoke(() => item.SelectedAudios.Select(a => a.Index).ToList()));
            Assert.Equal(new[] { 0 }, Host.Invoke(() => item.SelectedVideos.Select(v => v.Index).ToList()));

            // With the setting off, a settings update goes back to the first track; with it on, every
            // track is selected and converted.
            Host.Invoke(() => Settings.InvokeAllTrackSettingsUpdates());
            Assert.Equal(new[] { 1 }, Host.Invoke(() => item.SelectedAudios.Select(a => a.Index).ToList()));
            Host.Invoke(() => { Settings.SetValue(Settings.AllTrackKey, true); Settings.InvokeAllTrackSettingsUpdates(); });
            Assert.Equal(new[] { 1, 2 }, Host.Invoke(() => item.SelectedAudios.Select(a => a.Index).ToList()));
            ClickConvert();
            // The setting is turned off right after the run, so later tests start without it.
            Avc.WaitFor(() => item.StatusType == InputStatus.Completed, 120);
            Host.Invoke(() => Settings.SetValue(Settings.AllTrackKey, false));
            // Both audio tracks reach the output and the subtitle does not.
            Assert.Equal(new[] { "video:h264", "audio:aac", "audio:aac" }, Avc.Streams(item.OutputFile.Path));

            // A video selector taken off the page stops following the setting, and follows it again
            // once it is back.
            var video = Descendants<VideoSelector>(Card(item)).Single();
            var slot = Host.Invoke(() => (Panel)video.Parent);
            // The collection is taken while the selector is off the page; Same and NotSame compare
            // the collection object, so an update that replaces it shows as NotSame.
            var chosen = Host.Invoke(() => { slot.Children.Remove(video); return item.SelectedVideos; });
            Avc.WaitFor(() => !Host.Invoke(() => video.IsLoaded), 10);
            Host.Invoke(() => Settings.InvokeAllTrackSettingsUpdates());
            Assert.Same(chosen, Host.Invoke(() => item.SelectedVideos));
            Host.Invoke(() => slot.Children.Add(video));
            Avc.WaitFor(() => Host.Invoke(() => video.IsLoaded), 10);
            Host.Invoke(() => Settings.InvokeAllTrackSettingsUpdates());
            Assert.NotSame(chosen, Host.Invoke(() => item.SelectedVideos));

            // The card of a file without video, taking the place of this one, shows no video figures.
            Avc.Reset();
            // An audio-only wav sample; TrackInfo inside its VideoSelector is collapsed.
            var tone = AddOne(Avc.Sample("tone.wav", video: false));
            Assert.Equal(Visibility.Collapsed, Host.Invoke(() => Avc.Find<StackPanel>("TrackInfo", Descendants<VideoSelector>(Card(tone)).Single()).Visibility));
        }

        [Fact]
        public void ConvertEndsCompletedWithTheOutputAndSkipsAnExistingOne()
        {
            // MKV output keeps the input's name with .mkv and holds h264 video and aac audio.
            ChooseFormat("MKV");
            var item = AddOne(Avc.Sample("convert.mp4"));
            ClickConvert();
            Avc.WaitFor(() => item.StatusType == InputStatus.Completed, 120);
            Assert.Equal(Output("convert.mkv"), item.OutputFile.Path);
            Assert.Equal(new[] { "video:h264", "audio:aac" }, Avc.Streams(item.OutputFile.Path));

            Avc.Reset();
            // With SkipKey on, the same input completes again with the existing convert.mkv as its
            // output, and no second convert file is written.
            Host.Invoke(() => Settings.SetValue(Settings.SkipKey, true));
            var again = AddOne(Avc.Sample("convert.mp4"));
            ClickConvert();
            Avc.WaitFor(() => again.StatusType == InputStatus.Completed, 60);
            Host.Invoke(() => Settings.SetValue(Settings.SkipKey, false));
            Assert.Equal(Output("convert.mkv"), again.OutputFile.Path);
            Assert.Single(Directory.GetFiles(Path.Combine(Avc.Videos, "AVC"), "convert*"));

            Avc.Reset();
            // With SkipKey off, the existing output is kept and the new one gets a numbered name,
            // convert (2).mkv; the format then goes back to MP4.
            var unique = AddOne(Avc.Sample("convert.mp4"));
            ClickConvert();
            Avc.WaitFor(() => unique.StatusType == InputStatus.Completed, 120);
            Assert.Equal(Output("convert (2).mkv"), unique.OutputFile.Path);
            ChooseFormat("MP4");
        }

        [Fact]
        public void StopDuringAConversionReturnsTheItemAndRemovesThePartialOutput()
        {
            // A 300-second 1280x720 sample keeps the conversion running long enough to be stopped
            // once progress is above zero.
            var item = AddOne(Avc.Sample("stop.mp4", seconds: 300, size: "1280x720"));
            ClickConvert();
            Avc.WaitFor(() => item.Progress > 0, 120);
            // The second click stops the run: the item returns to NotStarted, the partial stop.mp4
            // is deleted and the button reads Convert again.
            ClickConvert();
            Avc.WaitFor(() => item.StatusType == InputStatus.NotStarted, 60);
            Avc.WaitFor(() => !File.Exists(Output("stop.mp4")), 20);
            Assert.Equal("Convert", Host.Invoke(() => ((TextBlock)Avc.Page.FindName("ConvertTB")).Text));
        }

        [Fact]
        public void BrokenInputFailsWithItsErrorAndRetryConvertsAgain()
        {
            var broken = Path.Combine(Avc.Samples, "broken.mp4");
            // Text under an .mp4 name: the wait is only for the item, not its Metadata, and
            // converting it fails with the generic message.
            File.WriteAllText(broken, "not a video");
            Avc.AddFiles(broken);
            Avc.WaitFor(() => Avc.Items.Count == 1);
            var item = Avc.Items[0];
            ClickConvert();
            Avc.WaitFor(() => item.StatusType == InputStatus.Failed, 60);
            Assert.Equal("Transcoding failed - Something went wrong", item.Error);
            Avc.WaitFor(() => !File.Exists(Output("broken.mp4")), 20);

            Avc.Reset();
            var vanishing = Path.Combine(Avc.Samples, "vanishing.mp4");
            File.Copy(Avc.Sample("plain.mp4"), vanishing, true);
            item = AddOne(vanishing);
            // Moving the file away after adding and before converting gives a different error; the
            // partial output is removed in both cases.
            File.Move(vanishing, vanishing + ".away");
            ClickConvert();
            Avc.WaitFor(() => item.StatusType == InputStatus.Failed, 60);
            Assert.Equal("Transcoding failed - Unexpected error, please try again!", item.Error);
            Avc.WaitFor(() => !File.Exists(Output("vanishing.mp4")), 20);

            // With the file back, the card's retry button converts it again to a completed output.
            File.Move(vanishing + ".away", vanishing);
            Avc.Click(CardButton(item, "重试"));
            Avc.WaitFor(() => item.StatusType == InputStatus.Completed, 120);
            Assert.True(File.Exists(item.OutputFile.Path));
        }

        [Fact]
        public void RemoveTakesTheItemOutAndClearEmptiesTheList()
        {
            var item = AddOne(Avc.Sample("plain.mp4"));
            Avc.Click(CardButton(item, "从列表中移除"));
            Avc.WaitFor(() => Avc.Items.Count == 0, 20);

            AddOne(Avc.Sample("plain.mp4"));
            Avc.Click("ClearBtn");
            Avc.WaitFor(() => Avc.Items.Count == 0, 20);
        }

        [Fact]
        public void SettingsShowAndWriteTheStoredValues()
        {
            var window = MainWindow.CurrentMWindow;
            // The settings button and SettingsPanel sit in the MainWindow content, not in
            // MainPage, so both lookups start from the window.
            Avc.Click("SettingsBtn", Host.Invoke(() => (FrameworkElement)window.Content));
            var settings = Avc.Find<SettingsUC>("SettingsPanel", Host.Invoke(() => (FrameworkElement)window.Content));
            Avc.WaitFor(() => settings.IsLoaded && Avc.Find<ComboBox>("SpeedCBB", settings).SelectedIndex >= 0, 20);
            Host.Invoke(() =>
            {
                // A free user's defaults: one concurrent job, speed index 4, both track boxes off,
                // the after-conversion action disabled, no GPU and the current destination folder
                // shown.
                Assert.Equal(1, Avc.Find<ComboBox>("ConcurrentNumberCBB", settings).SelectedItem);
                Assert.Equal(4, Avc.Find<ComboBox>("SpeedCBB", settings).SelectedIndex);
                Assert.False(Avc.Find<CheckBox>("AllTrackCB", settings).IsChecked);
                Assert.False(Avc.Find<CheckBox>("SubCB", settings).IsChecked);
                Assert.False(Avc.Find<ComboBox>("PCActionCBB", settings).IsEnabled);
                Assert.Contains("GPU: None", Host.Texts(settings));
                Assert.Equal(Globals.DestinationFolder.Path, Avc.Find<TextBox>("DefaultFolderTB", settings).Text);

                // Each control writes its setting as soon as it changes, so the stored values are
                // read right after; the defaults are then put back.
                Avc.Find<ComboBox>("ConcurrentNumberCBB", settings).SelectedItem = 2;
                Avc.Find<ComboBox>("SpeedCBB", settings).SelectedIndex = 8;
                Avc.Find<CheckBox>("AllTrackCB", settings).IsChecked = true;
                Avc.Find<CheckBox>("SubCB", settings).IsChecked = true;
                Assert.Equal((2, 8, true, true), ((int)Settings.GetValue(Settings.ConcurrentNumber), (int)Settings.GetValue(Settings.EncodingSpeedKey),
                    (bool)Settings.GetValue(Settings.AllTrackKey), (bool)Settings.GetValue(Settings.AllSubKey)));

                Avc.Find<ComboBox>("ConcurrentNumberCBB", settings).SelectedItem = 1;
                Avc.Find<ComboBox>("SpeedCBB", settings).SelectedIndex = 4;
                Avc.Find<CheckBox>("AllTrackCB", settings).IsChecked = false;
                Avc.Find<CheckBox>("SubCB", settings).IsChecked = false;
            });

            var folder = Directory.CreateDirectory(Path.Combine(Avc.Root, "chosen")).FullName;
            var original = Host.Invoke(() => Globals.DestinationFolder.Path);
            // The picked folder becomes DestinationFolder and DownloadFolderKey; a second pick
            // restores the first path before the flyout is hidden.
            Host.FolderAnswers.Enqueue(folder);
            Avc.Click("OpenFolderBtn", settings);
            Avc.WaitFor(() => Globals.DestinationFolder.Path == folder, 20);
            Assert.Equal(folder, Host.Invoke(() => Settings.GetValue(Settings.DownloadFolderKey)));
            Host.FolderAnswers.Enqueue(original);
            Avc.Click("OpenFolderBtn", settings);
            Avc.WaitFor(() => Globals.DestinationFolder.Path == original, 20);
            Host.Invoke(() => ((Button)((FrameworkElement)window.Content).FindName("SettingsBtn")).Flyout.Hide());
        }

        [Fact]
        public void AfterConversionActionStaysCollapsedForAFreeUser()
        {
            var shutdown = Avc.Find<ShutdownUC>("ShutdownUC");
            Host.Invoke(() =>
            {
                // PCActionKey is 1 only while Start runs and goes back to 0 at once for other
                // tests; the control stays collapsed for a free user.
                Settings.SetValue(Settings.PCActionKey, 1);
                shutdown.Start();
                Settings.SetValue(Settings.PCActionKey, 0);
                Assert.Equal(Visibility.Collapsed, shutdown.Visibility);
            });
        }

        [Fact]
        public void FailedItemsOfTheLastRunComeBackAtTheNextStart()
        {
            // A failed item built by hand is written through HistoryManager.LogFailed, which
            // leaves failed_list.json in the app's LocalState.
            var failed = new MediaVM { FileData = Host.Run(async () => await Windows.Storage.StorageFile.GetFileFromPathAsync(Avc.Sample("plain.mp4"))), StatusType = InputStatus.Failed, Error = "failed before" };
            Host.Run(async () => { await HistoryManager.LogFailed(new[] { failed }); return true; });
            var history = Path.Combine(Avc.LocalState, "failed_list.json");
            Assert.True(File.Exists(history));

            // A new MainWindow plays the next start: its page brings the failed item back with its
            // status, error and path, and the history file is deleted afterwards.
            Host.Invoke(() => new MainWindow().Activate());
            Avc.WaitFor(() => Avc.Page.IsLoaded && Avc.Items.Count == 1 && Avc.Items[0].Metadata != null);
            Assert.Equal((InputStatus.Failed, "failed before"), (Avc.Items[0].StatusType, Avc.Items[0].Error));
            Assert.Equal(Avc.Sample("plain.mp4"), Avc.Items[0].FileData.Path);
            Avc.WaitFor(() => !File.Exists(history), 20);
        }
    }
}
