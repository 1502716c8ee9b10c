/*
 * Holds app-wide state and the prompts for rating and upgrading. IsPRO combines a temporary flag,
 * earned by rating, with the add-on license. ShowReview and RateToPro advance a counter kept in
 * the "rate" setting, and a rating sets it to -1 so that unforced prompts stop. ShowNotice offers
 * a purchase, or, when the remote flag fetched by IsRateToProEnabled is on, a rating that grants
 * TempProKey-. Every dialog attaches to the XamlRoot of MainWindow.CurrentMWindow's content, so
 * that window must have content first.
 */
using System;
using System.Threading.Tasks;
using Windows.Storage;
using Microsoft.UI.Xaml;
using AVC.UserControls;
using Microsoft.UI.Xaml.Controls;
using IxvoVex.WAS.AddOns.UIs;
using IxvoVex.WAS.AddOns;

namespace AVC.Data
{
    class Globals
    {
        public static StorageFolder DestinationFolder;
        public const string DesFolderName = "AVC";
        public static bool IsRtpEnabled;
        /// <summary>
        /// _checkedRateToPro marks a fetch that got a response. _gettingSettings is set while the
        /// fetch runs, so calls made in the meantime return false instead of fetching again.
        /// </summary>
        static bool _checkedRateToPro, _gettingSettings;
        public static TimeSpan LimitedDuration = TimeSpan.FromMinutes(20);

        /// <summary>
        /// Any exception, for example a TempProKey- setting that is null or not a bool, ends in
        /// false.
        /// </summary>
        public static bool IsPRO
        {
            get
            {
                try
                {
                    if ((bool)Settings.GetValue("TempProKey-"))
                        return true;
                    return AddOnManager.IsPRO;
                }
                catch { }
                return false;
            }
        }

        /// <summary>
        /// With useWindowsApi false, it opens the Store review page and returns true whatever the
        /// person does there. With true, it shows the Store rating dialog and returns true only on
        /// Succeeded.
        /// </summary>
        public static async Task<bool> ShowRatingAndReview(bool useWindowsApi = false)
        {
            if (!useWindowsApi)
            {
                await Windows.System.Launcher.LaunchUriAsync(new("ms-windows-store://review/?ProductId=YOUR_PRODUCT_ID"));
                return true;
            }
            // In a desktop WinUI app the StoreContext needs an owner window before it can show UI.
            var storecontext = Windows.Services.Store.StoreContext.GetDefault();

            // Get the window handle
            IntPtr windowHandle = WinRT.Interop.WindowNative.GetWindowHandle(MainWindow.CurrentMWindow);

            // Initialize it with the window handle
            WinRT.Interop.InitializeWithWindow.Initialize(storecontext, windowHandle);
            var result = await storecontext.RequestRateAndReviewAppAsync();
            switch (result.Status)
            {
                case Windows.Services.Store.StoreRateAndReviewStatus.Succeeded:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Prompts while rate is not negative (force overrides this) and rate is a multiple of
        /// RateCountKey. Each prompt with a nonzero rate doubles RateCountKey, up to 10. Starting
        /// at rate 2 and key 2, choosing Later each time brings prompts at 4, then at 8 (where the
        /// key reaches 16, capped to 10), then at 10, 20 and 30. A key of 0 throws in the modulo,
        /// and the outer catch ends the call unchanged.
        /// </summary>
        public static async Task ShowReview(bool force = false, string content = null)
        {
            try
            {
                int rate = (int)Settings.GetValue("rate");
                int rateCount = (int)Settings.GetValue("RateCountKey");
                if (!(rate >= 0 || force))
                    return;
                if (rate % rateCount == 0 || force)
                {
                    try
                    {
                        if (rate != 0)
                        {
                            rateCount += rateCount;
                            rateCount = rateCount > 10 ? 10 : rateCount;
                            Settings.SetValue("RateCountKey", rateCount);
                        }
                        ContentDialog rateDialog = new()
                        {
                            Title = "Rating and Reviews",
                            Content = string.IsNullOrEmpty(content) ? "Do you like the app?\r\nWe would like to hear your thoughts. It will be my wonderful day to see your 5 🌟 rating on Microsoft Store!\r\n\r\nThank you!" : content,
                            PrimaryButtonText = "Rate 5 stars",
                            PrimaryButtonStyle = Application.Current.Resources["AccentButtonStyle"] as Style,
                            CloseButtonText = "Later"
                        };
                        // Choosing Never sets rate to -1, which ends unforced prompts as a rating
                        // does.
                        if (IsPRO && !force)
                            rateDialog.SecondaryButtonText = "Never";
                        rateDialog.XamlRoot = MainWindow.CurrentMWindow.Content.XamlRoot;
                        switch (await rateDialog.ShowAsync())
                        {
                            case ContentDialogResult.Primary:
                                // The Store page launch returns true once the page opens, so rate
                                // becomes -1 at that point.
                                if (await ShowRatingAndReview(false))
                                {
                                    Settings.SetValue("rate", -1);
                                }
                                break;
                            case ContentDialogResult.Secondary:
                                Settings.SetValue("rate", -1);
                                break;
                            default:
                                {
                                    if (!force)
                                        Settings.SetValue("rate", rate + 1);
                                    break;
                                }
                        }
                        return;
                    }
                    catch (Exception) { return; }
                }
                // Calls that do not prompt still advance the counter.
                if (!force)
                    Settings.SetValue("rate", rate + 1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Upgrade now shows the purchase dialog without awaiting it, so this method returns while
        /// that dialog is still open.
        /// </summary>
        public static async Task ShowNotice(string msg = null)
        {
            try
            {
                ProNoticeUC dialog = new();
                var rateDialog = new ContentDialog
                {
                    Title = "PRO REQUIRED",
                    Content = dialog,
                    PrimaryButtonText = "Upgrade now",
                    PrimaryButtonStyle = Application.Current.Resources["AccentButtonStyle"] as Style,
                    CloseButtonText = "Close"
                };
                if (IsRtpEnabled)
                    rateDialog.SecondaryButtonText = "Rate 5 stars";
                rateDialog.XamlRoot = MainWindow.CurrentMWindow.Content.XamlRoot;
                switch (await rateDialog.ShowAsync())
                {
                    case ContentDialogResult.Primary:
                        ContentDialog dialog1 = new ContentDialog
                        {
                            Content = new PurchaseOptionsUC { Window = MainWindow.CurrentMWindow },
                            CloseButtonText = "Close",
                        };
                        dialog1.XamlRoot = MainWindow.CurrentMWindow.Content.XamlRoot;
                        _ = dialog1.ShowAsync();
                        break;
                    case ContentDialogResult.Secondary:
                        if (await ShowRatingAndReview(true))
                        {
                            Settings.SetValue("rate", -1);
                            Settings.SetValue("TempProKey-", true);
                        }
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs only when the remote flag is on, rate is not negative and the user is not PRO.
        /// Closing the dialog adds one to rate. A successful rating sets rate to -1 and grants
        /// TempProKey-, and a failed rating leaves rate unchanged.
        /// </summary>
        public static async Task RateToPro(string msg = null)
        {
            try
            {
                if (await IsRateToProEnabled())
                {
                    var rate = (int)Settings.GetValue("rate");
                    if (rate >= 0 && !IsPRO)
                    {
                        if (rate % 1 == 0)
                        {
                            ContentDialog rateDialog = new()
                            {
                                Title = "Free PRO version",
                                Content = new FreeProUC(),
                                PrimaryButtonText = "Rate 5 stars",
                                PrimaryButtonStyle = Application.Current.Resources["AccentButtonStyle"] as Style,
                                CloseButtonText = "Close"
                            };
                            rateDialog.XamlRoot = MainWindow.CurrentMWindow.Content.XamlRoot;
                            if (await rateDialog.ShowAsync() == ContentDialogResult.Primary)
                            {
                                if (await ShowRatingAndReview(true))
                                {
                                    Settings.SetValue("rate", -1);
                                    Settings.SetValue("TempProKey-", true);
                                }
                                return;
                            }
                        }
                        Settings.SetValue("rate", rate + 1);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The response body must be text that bool.Parse accepts, such as "true". A failed status
        /// or an unparsable body gives false. After a response, later calls return the stored
        /// IsRtpEnabled without a new request.
        /// </summary>
        public static async Task<bool> IsRateToProEnabled()
        {
            try
            {
                if (_gettingSettings)
                    return false;
                if (!_checkedRateToPro)
                {
                    _gettingSettings = true;
                    using (var res = await new Windows.Web.Http.HttpClient().GetAsync(new("https://settings.example/s/rtp/avc.json")))
                    {
                        _checkedRateToPro = true;
                        _gettingSettings = false;
                        if (res.IsSuccessStatusCode)
                        {
                            return IsRtpEnabled = bool.Parse(await res.Content.ReadAsStringAsync());
                        }
                    }
                }
                else
                    return IsRtpEnabled;
            }
            catch { }
            return false;
        }
    }
}
