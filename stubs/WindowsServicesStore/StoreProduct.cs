// Stand-in for the Microsoft Store's product types (Windows.Services.Store), as far as AddOnManager,
// PurchaseOptionsUC and ProLicenseVM read them; see StoreContext.cs.
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Services.Store
{
    public sealed class StoreProduct
    {
        internal StoreProduct(string storeId, string productKind, string title, string formattedPrice, string formattedBasePrice)
        {
            StoreId = storeId;
            ProductKind = productKind;
            Title = title;
            Price = new StorePrice { FormattedPrice = formattedPrice, FormattedBasePrice = formattedBasePrice };
            Skus = new[] { new StoreSku() };
        }

        public string StoreId { get; }
        public string ProductKind { get; }
        public string Title { get; }
        public StorePrice Price { get; }
        public IReadOnlyList<StoreSku> Skus { get; }

        /// <summary>
        /// Resolves at once with StoreContext.PurchaseStatus and shows no purchase dialog, where
        /// the Store shows its own.
        /// </summary>
        public IAsyncOperation<StorePurchaseResult> RequestPurchaseAsync() =>
            Task.FromResult(new StorePurchaseResult(StoreContext.PurchaseStatus)).AsAsyncOperation();
    }

    public sealed class StorePrice
    {
        public string FormattedPrice { get; internal set; }
        public string FormattedBasePrice { get; internal set; }
        /// <summary>
        /// Never a recurrence price or a sale here; the Store fills these from the product's
        /// listing.
        /// </summary>
        public string FormattedRecurrencePrice => string.Empty;
        public bool IsOnSale => false;
        public DateTimeOffset SaleEndDate => default;
    }

    /// <summary>
    /// A durable add-on's one SKU: no subscription.
    /// </summary>
    public sealed class StoreSku
    {
        public bool IsSubscription => false;
        public StoreSubscriptionInfo SubscriptionInfo => null;
    }

    public sealed class StoreSubscriptionInfo
    {
        public uint BillingPeriod { get; }
        public StoreDurationUnit BillingPeriodUnit { get; }
        public bool HasTrialPeriod { get; }
        public uint TrialPeriod { get; }
        public StoreDurationUnit TrialPeriodUnit { get; }
    }
}
