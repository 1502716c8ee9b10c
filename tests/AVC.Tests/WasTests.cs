using System;
using System.Text;
using HeadlessHost;
using IxvoVex.WAS.AddOns;
using IxvoVex.WAS.AddOns.UIs;
using IxvoVex.WAS.Encryptions;
using IxvoVex.WAS.Shared;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Xunit;

namespace AVC.Tests
{
    public class WasTests
    {
        public WasTests() => Avc.Ensure();

        [Fact]
        public void HashesBase64AndHmacGiveTheKnownValues()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", GeneralEncryptions.HashString("abc"));
            Assert.Equal(GeneralEncryptions.HashString("héllo"), GeneralEncryptions.Hash(Encoding.UTF8.GetBytes("héllo")));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", GeneralEncryptions.HashString("abc", "SHA256"));
            Assert.Equal("w6k=", GeneralEncryptions.EncodeToBase64("é"));
            Assert.Equal("é", GeneralEncryptions.DecodeFromBase64("w6k="));
            // RFC 4231, test case 2
            Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843",
                GeneralEncryptions.HEncrypt("what do ya want for nothing?", "Jefe", "HMAC_SHA256"));
        }

        [Fact]
        public void StoreLeavesAFreshInstallUnpaidAndKeepsTheStoredFlagWhenUnavailable()
        {
            Host.Invoke(() =>
            {
                Assert.False(AddOnManager.IsPRO);
                Assert.False(AddOnManager.IsSubscription);
                Assert.False(AddOnManager.Purchase("STORE_ADDON_ID_1", window: MainWindow.CurrentMWindow).Result);
                Assert.False(AddOnManager.IsPRO);
            });
            Host.Run(async () =>
            {
                ToolkitSettings.SetValue("app-iap-rmv", true);
                await AddOnManager.UpdateAddOnsInfo();
                var kept = AddOnManager.IsPRO;
                ToolkitSettings.SetValue("app-iap-rmv", false);
                await AddOnManager.UpdateAddOnsInfo();
                Assert.True(kept);
                Assert.False(AddOnManager.IsPRO);
                return true;
            });
        }

        [Fact]
        public void ToolkitSettingsStoreOverwriteAndMissKeys()
        {
            Host.Invoke(() =>
            {
                ToolkitSettings.SetValue("was-test", 1);
                Assert.Equal(1, ToolkitSettings.GetValue("was-test"));
                ToolkitSettings.SetValue("was-test", "two");
                Assert.Equal("two", ToolkitSettings.GetValue("was-test"));
                Assert.Null(ToolkitSettings.GetValue("was-missing"));
            });
        }

        [Fact]
        public void UpgradeFlyoutShowsNoAddOnsAndHidesTheProgressWhenTheStoreIsUnavailable()
        {
            Avc.Click("PurchaseBtn");
            var purchase = Avc.Find<PurchaseOptionsUC>("PurchaseUC");
            Avc.WaitFor(() => purchase.IsLoaded, 20);
            Avc.WaitFor(() => ((ProgressBar)purchase.FindName("PR")).Visibility == Visibility.Collapsed, 20);
            Host.Invoke(() =>
            {
                Assert.Same(MainWindow.CurrentMWindow, purchase.Window);
                Assert.Null(((GridView)purchase.FindName("GV")).ItemsSource);
                ((Button)Avc.Page.FindName("PurchaseBtn")).Flyout.Hide();
            });
        }
    }
}
