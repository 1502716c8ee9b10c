/*
 * Checks the app's display rules and the rating-prompt schedule against the shared headless app
 * that the constructor starts. Objects bound to the UI are created and read inside Host.Invoke so
 * they live on the host's UI thread. Plain converters and MediaConfigVM labels are checked
 * directly. The rating test writes settings, awaits Globals.ShowReview and reads the counters
 * back, so its steps depend on each other and must stay in order.
 */
using System;
using AVC.Converters;
using AVC.Data;
using AVC.ViewModels;
using HeadlessHost;
using Microsoft.UI.Xaml;
using Xunit;

namespace AVC.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so Avc.Ensure runs before each test in this
        /// class.
        /// </summary>
        public RuleTests() => Avc.Ensure();

        [Fact]
        public void DurationShowsZeroForNullAndDaysOnlyPastADay()
        {
            var converter = new DurationConverter();
            // Three cases: a null value gives zeros, a span under a day gives hh:mm:ss, and a span
            // of a day or more gets a day prefix, so 1 day 2 h 3 min 4 s gives "1.02:03:04".
            Assert.Equal("00:00:00", converter.Convert(null, typeof(string), null, ""));
            Assert.Equal("01:02:03", converter.Convert(new TimeSpan(1, 2, 3), typeof(string), null, ""));
            Assert.Equal("1.02:03:04", converter.Convert(new TimeSpan(1, 2, 3, 4), typeof(string), null, ""));
        }

        [Fact]
        public void ConfigLabelsShowAutoKbpsAndResolutionNames()
        {
            // A Data value of -1 reads as Auto in all three labels.
            Assert.Equal(("Auto", "Auto", "Auto"), (new MediaConfigVM { Data = -1 }.Converted, new MediaConfigVM { Data = -1 }.Normal, new MediaConfigVM { Data = -1 }.Resolution));
            // Converted divides by 1000 and drops trailing zeros: 2500 gives "2.5" and 128 000
            // gives "128".
            Assert.Equal("2.5", new MediaConfigVM { Data = 2500 }.Converted);
            Assert.Equal("128", new MediaConfigVM { Data = 128_000 }.Converted);
            Assert.Equal("6", new MediaConfigVM { Data = 6 }.Normal);
            // Resolution turns heights into names: 2160 gives 4K, 1440 gives 2K and 720 gives
            // 720p.
            Assert.Equal(("4K", "2K", "720p"), (new MediaConfigVM { Data = 2160 }.Resolution, new MediaConfigVM { Data = 1440 }.Resolution, new MediaConfigVM { Data = 720 }.Resolution));
        }

        [Fact]
        public void ItemFlagsAndProgressTextFollowTheStatus()
        {
            Host.Invoke(() =>
            {
                var item = new MediaVM { StatusType = InputStatus.Processing, HwEnabled = true, Progress = 42.34 };
                // While processing, the item cannot be removed and the hardware icon shows because
                // HwEnabled is set.
                Assert.Equal((true, true, false, "PROCESSING", true, true), (item.Processing, item.InProgress, item.CanRemove, item.Status, item.HasStatus, item.HwIconVisible));
                // The progress value is shown with one decimal, so 42.34 reads as "42.3%".
                Assert.Equal("42.3%", item.ProgressPercent);

                item.StatusType = InputStatus.Failed;
                // Once the item has failed, it counts as out of progress and can be removed.
                // HasStatus and the hardware icon turn off even though HwEnabled is still true.
                Assert.Equal((true, false, true, false, false), (item.Failed, item.InProgress, item.CanRemove, item.HasStatus, item.HwIconVisible));
                item.StatusType = InputStatus.Completed;
                Assert.True(item.Success);
                item.StatusType = InputStatus.Preparing;
                // Preparing also counts as in progress.
                Assert.Equal((true, true, "PREPARING"), (item.IsPreparing, item.InProgress, item.Status));
            });
        }

        [Fact]
        public void AFreshInstallIsNotProAndTheAccentColourIsApplied()
        {
            Host.Invoke(() =>
            {
                Assert.False(Globals.IsPRO);
                // The accent resource must hold exactly this opaque colour after startup.
                Assert.Equal(Windows.UI.Color.FromArgb(255, 0x0F, 0x7B, 0x6C), (Windows.UI.Color)Application.Current.Resources["SystemAccentColor"]);
            });
        }

        [Fact]
        public void ReviewPromptComesEveryRateCountRunsAndTheCountDoubles()
        {
            // Dialogs left open by earlier tests are closed first, so the emptiness check below
            // sees only what this test opens.
            Avc.CloseDialogs();
            Host.Invoke(() =>
            {
                // With the counter at 1 and the threshold at 3, a run only advances the counter to
                // 2 and shows no dialog.
                Settings.SetValue(Settings.RateKey, 1);
                Settings.SetValue(Settings.RateCountKey, 3);
            });
            Host.Run(async () => { await Globals.ShowReview(); return true; });
            Assert.Equal(2, Host.Invoke(() => Settings.GetValue(Settings.RateKey)));
            Assert.Empty(Avc.Dialogs());

            // When the counter equals the threshold of 3, the rating dialog opens.
            Host.Invoke(() => Settings.SetValue(Settings.RateKey, 3));
            // The call is not awaited here, because its task only finishes after the dialog is
            // dismissed.
            var shown = Host.Invoke(() => Globals.ShowReview());
            Assert.Equal("Rating and Reviews", Host.Invoke(() => (string)Avc.WaitForDialog().Title));
            Avc.CloseDialogs();
            Avc.WaitFor(() => shown.IsCompleted, 10);
            // After dismissal, the counter moves on to 4 and the threshold doubles from 3 to 6.
            Assert.Equal((4, 6), Host.Invoke(() => ((int)Settings.GetValue(Settings.RateKey), (int)Settings.GetValue(Settings.RateCountKey))));

            // A counter of -1 switches the prompt off, and ShowReview leaves it at -1.
            Host.Invoke(() => Settings.SetValue(Settings.RateKey, -1));
            Host.Run(async () => { await Globals.ShowReview(); return true; });
            Assert.Equal(-1, Host.Invoke(() => Settings.GetValue(Settings.RateKey)));
            // Resets the threshold to 3, the default value that StartTests expects.
            Host.Invoke(() => Settings.SetValue(Settings.RateCountKey, 3));
        }
    }
}
