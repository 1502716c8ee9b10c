/*
 * Sets up one shared run of the app for all tests: the first Ensure makes a fresh temporary root,
 * points HOME and the XDG folders into it, starts the headless host and waits for the main page.
 * Every later UI read or click goes through Host.Invoke on the UI thread, and dialogs are found
 * among the open popups of the page's XamlRoot. Media samples are made with ffmpeg and cached by
 * name, and outputs are checked through ffprobe. Parallel tests are turned off for the assembly
 * because they all share this one app and its settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using AVC.Pages;
using AVC.ViewModels;
using HeadlessHost;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AVC.Tests
{
    /// <summary>
    /// AVC's App, started once per test run on the headless host, with its own temporary data,
    /// Videos and home folders; and the media samples the tests make with ffmpeg.
    /// </summary>
    public static class Avc
    {
        /// <summary>
        /// A new folder name for each run, so nothing from an earlier run is seen; every other path
        /// here lies under it.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "avc-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Videos = Path.Combine(Root, "Videos");
        public static readonly string Samples = Path.Combine(Root, "samples");
        /// <summary>
        /// Where the app keeps local data once XDG_DATA_HOME points at Root/data; tests read the
        /// app's own files, such as failed_list.json, from here.
        /// </summary>
        public static readonly string LocalState = Path.Combine(Root, "data", "AVC", "LocalState");

        private static bool _started;

        /// <summary>
        /// Starts the program on the first call.
        /// </summary>
        public static void Ensure()
        {
            // The flag is tested and set under the lock, so only the first caller goes on to start
            // the host and any later call returns at once.
            lock (Samples)
            {
                if (_started)
                    return;
                _started = true;
            }
            Directory.CreateDirectory(Samples);
            var settings = Directory.CreateDirectory(Path.Combine(LocalState, "Settings")).FullName;
            File.WriteAllText(Path.Combine(settings, "temp-left"), "");
            File.WriteAllText(Path.Combine(settings, "kept"), "");
            // Set before Host.Start, so the app resolves its home, data and Videos folders inside
            // Root.
            Environment.SetEnvironmentVariable("HOME", Path.Combine(Root, "home"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Environment.SetEnvironmentVariable("XDG_VIDEOS_DIR", Videos);
            Host.Start(Array.Empty<string>());
            // Ensure returns only once MainPage.Self exists, is loaded and shows some SupportedTB
            // text, waiting at most 30 seconds.
            Host.WaitFor(() => MainPage.Self?.IsLoaded == true && ((TextBlock)Page.FindName("SupportedTB")).Text.Length > 0, TimeSpan.FromSeconds(30));
        }

        public static MainPage Page => MainPage.Self;

        /// <summary>
        /// Looks the name up under root, or under the main page when root is null; a missing name
        /// gives null, a wrong type an InvalidCastException.
        /// </summary>
        public static T Find<T>(string name, FrameworkElement root = null) => Host.Invoke(() => (T)(root ?? Page).FindName(name));

        public static ObservableCollection<MediaVM> Items => Host.Invoke(() => (ObservableCollection<MediaVM>)((AVC.UserControls.MediaLV)Page.FindName("LV")).ItemsSource);

        public static void Click(string name, FrameworkElement root = null) => Click(Find<Button>(name, root));

        /// <summary>
        /// Invoking the automation peer raises the button's Click as a user would, with no pointer
        /// input.
        /// </summary>
        public static void Click(Button button) => Host.Invoke(() => new ButtonAutomationPeer(button).Invoke());

        /// <summary>
        /// The dialogs open on the main window, newest last.
        /// </summary>
        public static List<ContentDialog> Dialogs() => Host.Invoke(() =>
            VisualTreeHelper.GetOpenPopupsForXamlRoot(Page.XamlRoot).Select(p => p.Child).OfType<ContentDialog>().ToList());

        public static ContentDialog WaitForDialog()
        {
            Host.WaitFor(() => Dialogs().Count > 0, TimeSpan.FromSeconds(20));
            return Dialogs().Last();
        }

        public static void CloseDialogs()
        {
            // Each dialog is hidden on the UI thread, and the wait fails if any is still open
            // after 10 seconds.
            foreach (var dialog in Dialogs())
                Host.Invoke(() => dialog.Hide());
            Host.WaitFor(() => Dialogs().Count == 0, TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Closes any dialog and empties the list through Clear, for the next test.
        /// </summary>
        public static void Reset()
        {
            CloseDialogs();
            Click("ClearBtn");
            Host.WaitFor(() => Items.Count == 0, TimeSpan.FromSeconds(10));
        }

        public static void AddFiles(params string[] paths)
        {
            // The answer is queued before the click, so it is ready for the file picker the button
            // opens.
            Host.FileAnswers.Enqueue(paths);
            Click("SelectFilesBtn");
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60) => Host.WaitFor(condition, TimeSpan.FromSeconds(seconds));

        /// <summary>
        /// A test clip made with ffmpeg's lavfi sources: video, the given number of audio tracks
        /// (each its own tone) and optionally one subtitle track.
        /// </summary>
        public static string Sample(string name, double seconds = 2, int audios = 1, bool subtitle = false, bool video = true, string size = "320x240")
        {
            var path = Path.Combine(Samples, name);
            // Cached by file name alone: a second call with the same name returns the first file,
            // whatever the other arguments.
            if (File.Exists(path))
                return path;
            var args = new List<string> { "-y", "-v", "error" };
            if (video)
                args.AddRange(new[] { "-f", "lavfi", "-i", $"testsrc=size={size}:rate=25:duration={seconds}" });
            for (var i = 0; i < audios; i++)
                args.AddRange(new[] { "-f", "lavfi", "-i", $"sine=frequency={440 * (i + 1)}:sample_rate={44100 / (i + 1)}:duration={seconds}" });
            if (subtitle)
            {
                var srt = Path.Combine(Samples, name + ".srt");
                File.WriteAllText(srt, "1\n00:00:00,000 --> 00:00:01,000\nHello\n");
                args.AddRange(new[] { "-i", srt });
            }
            var inputs = (video ? 1 : 0) + audios + (subtitle ? 1 : 0);
            // Each input is mapped as its own stream, since without -map ffmpeg keeps one stream
            // per type; video, two audios and a subtitle give 4 inputs and maps 0 to 3.
            for (var i = 0; i < inputs; i++)
                args.AddRange(new[] { "-map", $"{i}" });
            if (video)
                args.AddRange(new[] { "-c:v", "libx264", "-preset", "ultrafast", "-pix_fmt", "yuv420p" });
            args.Add(path);
            Ffmpeg("ffmpeg", args);
            return path;
        }

        /// <summary>
        /// Fails the test with stderr as its message on a nonzero exit code, and returns stdout.
        /// </summary>
        public static string Ffmpeg(string tool, IEnumerable<string> args)
        {
            var info = new ProcessStartInfo(tool) { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var a in args)
                info.ArgumentList.Add(a);
            using var process = Process.Start(info);
            var output = process.StandardOutput.ReadToEnd();
            var error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, error);
            return output;
        }

        /// <summary>
        /// Stream codec types and names of a file, as ffprobe reports them ("video:h264").
        /// </summary>
        public static List<string> Streams(string path) =>
            Ffmpeg("ffprobe", new[] { "-v", "error", "-show_entries", "stream=codec_type,codec_name", "-of", "csv=p=0:nk=1", path })
                .Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => string.Join(":", l.Trim().Split(',').Reverse())).ToList();
    }
}
