/*
 * Covers the IxvoVex.WAS add-on library the app uses: its hash and encoding helpers, the licence
 * state with no add-on owned, and the purchase flow of the upgrade flyout. The purchase test
 * drives the real UI. It opens PurchaseBtn and waits until both add-on cards have loaded with
 * text. It then raises item clicks through reflection and uses PurchaseAnswer to make only the
 * second purchase succeed. The finally block resets the purchase answer and the "app-iap-rmv"
 * setting and hides the flyout, so later tests start from the same UI state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using AVC.Data;
using HeadlessHost;
using IxvoVex.WAS.AddOns;
using IxvoVex.WAS.AddOns.Data;
using IxvoVex.WAS.AddOns.UIs;
using IxvoVex.WAS.Encryptions;
using IxvoVex.WAS.Shared;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Services.Store;
using Windows.System;
using Xunit;

namespace AVC.Tests
{
    public class WasTests
    {
        public WasTests() => Avc.Ensure();

        [Fact]
        public void HashesBase64AndHmacGiveTheKnownValues()
        {
            // With no algorithm named, the result is a 32-character hex digest; naming SHA256
            // gives 64 characters.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", GeneralEncryptions.HashString("abc"));
            // Hashing a string equals hashing its UTF-8 bytes, so non-ASCII text is hashed as
            // UTF-8.
            Assert.Equal(GeneralEncryptions.HashString("héllo"), GeneralEncryptions.Hash(Encoding.UTF8.GetBytes("héllo")));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", GeneralEncryptions.HashString("abc", "SHA256"));
            // é is two UTF-8 bytes, which gives four Base64 characters ending in one "=" pad.
            Assert.Equal("w6k=", GeneralEncryptions.EncodeToBase64("é"));
            Assert.Equal("é", GeneralEncryptions.DecodeFromBase64("w6k="));
            // RFC 4231, test case 2
            Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843",
                GeneralEncryptions.HEncrypt("what do ya want for nothing?", "Jefe", "HMAC_SHA256"));
        }

        /// <summary>
        /// What IxvoVex.WAS's store stand-in answers to a purchase (its StoreContext.PurchaseStatus).
        /// </summary>
        private static StorePurchaseStatus PurchaseAnswer
        {
            // The type is found in the add-on library's own assembly, and the property is static,
            // so SetValue gets a null target; if either is absent, the chained calls throw
            // NullReferenceException.
            set => typeof(AddOnManager).Assembly.GetType("Windows.Services.Store.StoreContext").GetProperty("PurchaseStatus").SetValue(null, value);
        }

        [Fact]
        public void StoreLeavesTheUserUnpaidWithoutAnAddOnLicence()
        {
            Host.Run(async () =>
            {
                Assert.False(AddOnManager.IsPRO);
                Assert.False(AddOnManager.IsSubscription);
                // Even with "app-iap-rmv" set, refreshing the add-on info without an owned licence
                // still leaves IsPRO false.
                ToolkitSettings.SetValue("app-iap-rmv", true);
                await AddOnManager.UpdateAddOnsInfo();
                Assert.False(AddOnManager.IsPRO);
                return true;
            });
        }

        [Fact]
        public void UpgradeFlyoutListsTheAddOnsAndAClickBuysThroughTheStore()
        {
            Avc.Click("PurchaseBtn");
            var purchase = Avc.Find<PurchaseOptionsUC>("PurchaseUC");
            var grid = Avc.Find<GridView>("GV", purchase);
            // Waits until the flyout is loaded, holds exactly two items, and each card has been
            // realised and shows some text.
            Avc.WaitFor(() => purchase.IsLoaded && grid.Items.Count == 2
                && grid.Items.All(item => grid.ContainerFromItem(item) is GridViewItem { IsLoaded: true } card && Host.Texts(card).Count > 0), 20);
            Host.Invoke(() =>
            {
                Assert.Same(MainWindow.CurrentMWindow, purchase.Window);
                // The progress bar is collapsed once the add-on list has loaded.
                Assert.Equal(Visibility.Collapsed, ((ProgressBar)purchase.FindName("PR")).Visibility);
                var addons = grid.Items.Cast<ProLicenseVM>().ToList();
                Assert.Equal(new[] { "STORE_ADDON_ID_1", "STORE_ADDON_ID_2" }, addons.Select(a => a.Data.StoreId));
                foreach (var addon in addons)
                    Assert.Subset(Host.Texts(grid.ContainerFromItem(addon)).ToHashSet(), new HashSet<string> { addon.Data.Title, addon.Price });
            });

            // OnItemClicked is a non-public instance method of ListViewBase; calling it with an
            // index and no modifier keys acts like a click on that item.
            var click = typeof(ListViewBase).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic, new[] { typeof(int), typeof(VirtualKeyModifiers) });
            Host.Invoke(() => click.Invoke(grid, new object[] { 0, VirtualKeyModifiers.None }));
            // The first purchase meets the default NotPurchased answer, and the fixed pause lets
            // it finish before the check that the user is still not PRO.
            Thread.Sleep(500);
            Assert.False(Host.Invoke(() => Globals.IsPRO));
            PurchaseAnswer = StorePurchaseStatus.Succeeded;
            try
            {
                Host.Invoke(() => click.Invoke(grid, new object[] { 1, VirtualKeyModifiers.None }));
                // After the successful second purchase, Globals.IsPRO must turn true within the
                // wait.
                Avc.WaitFor(() => Globals.IsPRO, 10);
            }
            finally
            {
                PurchaseAnswer = StorePurchaseStatus.NotPurchased;
                Host.Invoke(() =>
                {
                    ToolkitSettings.SetValue("app-iap-rmv", false);
                    ((Button)Avc.Page.FindName("PurchaseBtn")).Flyout.Hide();
                });
            }
        }
    }
}
