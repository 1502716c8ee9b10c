/*
 * Shows the app's durable Store add-ons in a grid and starts a purchase when the user clicks one.
 * On first load it asks the Store for the products in AddOnManager.StoreIds, wraps each in a
 * ProLicenseVM, binds them to the grid, then flags those the user holds a license for as owned.
 * The list is kept in a static field, so later instances bind it without querying again. A
 * one-second timer keeps the first discounted add-on's end date current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Services.Store;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using IxvoVex.WAS.AddOns.Data;

namespace IxvoVex.WAS.AddOns.UIs
{
    public sealed partial class PurchaseOptionsUC : UserControl
    {
        /// <summary>
        /// Shared by every instance and null until the first LoadStoreIds finishes; until then each
        /// timer tick throws on the null source and its catch discards the error.
        /// </summary>
        private static IEnumerable<ProLicenseVM> _addons;
        private readonly DispatcherTimer _timer;

        public object Window { get; set; }

        public bool ShowInfo
        {
            get => InfoTB.Visibility == Visibility.Visible;
            set => InfoTB.Visibility = value ? Visibility.Visible : Visibility.Collapsed;

        }
        public List<ProLicenseVM> Licenses
        {
            // Uses `as`, so this reads null when ItemsSource holds anything other than a List of
            // ProLicenseVM.
            get => GV.ItemsSource as List<ProLicenseVM>;
            set => GV.ItemsSource = value;
        }
        public PurchaseOptionsUC()
        {
            InitializeComponent();
            try
            {
                Loaded += PurchaseOptionsUC_Loaded;
                _timer = new DispatcherTimer
                {
                    Interval = TimeSpan.FromSeconds(1),
                };
                _timer.Tick += _timer_Tick;
                _timer.Start();
                PR.ApplyTemplate();
            }
            catch
            {

            }
        }

        private void _timer_Tick(object sender, object e)
        {
            try
            {
                // Only the first discounted add-on is refreshed; any others keep their current end
                // date.
                var discounted = _addons.FirstOrDefault(c => c.HasDiscount);
                discounted?.UpdateEndDate();
            }
            catch (Exception)
            {
            }
        }

        private async void PurchaseOptionsUC_Loaded(object sender, RoutedEventArgs e)
        {
            // The Store is queried only when no instance has loaded the list yet; otherwise the
            // cached list is bound directly.
            if (_addons == null)
            {
                try
                {
                    PR.Visibility = Visibility.Visible;
                    await LoadStoreIds();
                    PR.Visibility = Visibility.Collapsed;
                }
                catch (Exception)
                {
                    PR.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                GV.ItemsSource = _addons;
            }
            // Hides the progress ring on every path, including the cached one where it was never
            // shown.
            PR.Visibility = Visibility.Collapsed;
        }

        async Task LoadStoreIds()
        {
            // Limits the query to durable add-ons; other product kinds in StoreIds are not
            // returned.
            var keys = new List<string>(new[] { "Durable" });
            var storeProducts = await StoreContext.GetDefault().GetStoreProductsAsync(keys, AddOnManager.StoreIds);
            // Products come keyed by Store ID, so only the values are wrapped.
            _addons = storeProducts.Products.Select(c => c.Value).Select(v => new ProLicenseVM
            {
                Data = v
            }).ToList();
            GV.ItemsSource = _addons;
            await UpdateActiveStatus();
        }

        async Task UpdateActiveStatus()
        {
            try
            {
                var storeContext = StoreContext.GetDefault();

                // The user may have additional entitlements to this app, for example, 
                // add-ons that they acquired that are associated with this app.
                var getAppLicenseResult = await storeContext.GetAppLicenseAsync();

                // Access the AddOnLicenses property to enumerate all the add-on licenses that the user has 
                // acquired for all add-ons this app, including expired ones.
                foreach (var addOnLicense in getAppLicenseResult.AddOnLicenses.ToList())
                {
                    // Matches by prefix, so a SKU ID such as "ABC/0010" marks the product "ABC" as
                    // owned.
                    var addon = _addons.FirstOrDefault(c => addOnLicense.Value.SkuStoreId.StartsWith(c.Data.StoreId));
                    if (addon != null)
                    {
                        addon.Owned = true; ;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private async void GV_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var addon = e.ClickedItem as ProLicenseVM;
                // Clicking an owned add-on does nothing; otherwise the purchase is given Window,
                // the host object set by the caller.
                if (!addon.Owned)
                {
                    await AddOnManager.Purchase(addon.Data.StoreId, true,
                        null,
                        null, Window);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
