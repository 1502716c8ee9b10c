using IxvoVex.WAS.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Services.Store;
using WinRT.Interop;

namespace IxvoVex.WAS.AddOns
{
    public class AddOnManager
    {
        #region -- Public Fields --

        public static List<string> StoreIds;

        #endregion

        #region -- Public Properties --

        /// <summary>
        /// Reads the stored flag and treats a missing value as false.
        /// </summary>
        public static bool IsSubscription { get => (bool?)ToolkitSettings.GetValue(ToolkitSettings.AppSubSettingKey) ?? false; }

        /// <summary>
        /// Reflects the last stored result of UpdateAddOnsInfo or a successful Purchase; it does
        /// not query the store itself.
        /// </summary>
        public static bool IsPRO { get => (bool?)ToolkitSettings.GetValue(ToolkitSettings.AppIapSettingKey) ?? false; }

        #endregion


        #region -- Public Methods --

        /// <summary>
        /// Any store failure leaves the previously stored flag unchanged, so an offline start keeps
        /// the last known tier.
        /// </summary>
        public static async Task UpdateAddOnsInfo(bool showAd = true)
        {
            try
            {
                var hasIap = false;

                //check if user have an active subscription or data was changed
                hasIap = await CheckIfUserHasSubscriptionOrPurchaseAsync(StoreContext.GetDefault());

                //set adsfree
                ToolkitSettings.SetValue(ToolkitSettings.AppIapSettingKey, hasIap);
            }
            catch (Exception)
            {
                return;
            }
        }

        //Requests for subscription purchase
        public static async Task<bool> Purchase(string storeId,
            bool showConfirmation = true, string content = null, string title = null, object window = null)
        {
            try
            {
                var context = StoreContext.GetDefault();

                //Get a product from the products associated with the app
                StoreProduct product = await GetSubscriptionProductAsync(context,storeId);

                //confirming if a products exist or not
                if (product != null)
                {
                    // The store purchase UI needs an owner window; the context is tied to this
                    // window's handle before the request.
                    var hwid = WindowNative.GetWindowHandle(window);
                    InitializeWithWindow.Initialize(context, hwid);

                    StorePurchaseResult result = await product.RequestPurchaseAsync();

                    switch (result.Status)
                    {
                        // Only a fresh purchase sets the flag and returns true; an
                        // already-purchased result returns false without updating the stored
                        // value.
                        case StorePurchaseStatus.Succeeded:
                            ToolkitSettings.SetValue(ToolkitSettings.AppIapSettingKey, true);
                            return true;
                        case StorePurchaseStatus.AlreadyPurchased:
                            break;
                        case StorePurchaseStatus.NotPurchased:
                            break;
                        case StorePurchaseStatus.NetworkError:
                            break;
                        case StorePurchaseStatus.ServerError:
                            break;
                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached when the product is missing, the purchase does not succeed, or any exception
            // is thrown.
            return false;
        }
        #endregion

        #region -- Private Methods --
        private static async Task<bool> CheckIfUserHasSubscriptionOrPurchaseAsync(StoreContext context, string storeId = null)
        {
            //checking if app was installed from microsoft store
            StoreAppLicense appLicense = await context.GetAppLicenseAsync();

            //getting ll license linked to the app
            foreach (KeyValuePair<string, StoreLicense> item in appLicense.AddOnLicenses)
            {
                StoreLicense license = item.Value;

                //confirming user have an active license
                if (String.IsNullOrEmpty(storeId))
                {
                    if (license.IsActive) return true;
                }
                else 
                {
                    // The match is by prefix, so a store id also matches licenses whose SKU id
                    // begins with it.
                    if (license.SkuStoreId.StartsWith(storeId) && license.IsActive) return true; 
                }
            }
            return false;
        }

        private static async Task<StoreProduct> GetSubscriptionProductAsync(StoreContext context, string storeId)
        {
            //Query the Microsoft Store and get a collection of purchasable products that are associated with this app
            StoreProductQueryResult queryResult =
                await context.GetAssociatedStoreProductsAsync(new string[] { "Durable" });

            // A query error is reported as no product, which makes Purchase return false.
            if (queryResult.ExtendedError != null)
            {
                // The user may be offline or there might be some other server failure.
                return null;
            }

            foreach (KeyValuePair<string, StoreProduct> item in queryResult.Products)
            {
                StoreProduct product = item.Value;

                // The comparison is exact and case-sensitive, unlike the prefix match used for
                // licenses.
                if (product.StoreId == storeId)
                {
                    return product;
                }
            }

            // No product with the given store id was found.
            return null;
        }
        #endregion
    }
}
