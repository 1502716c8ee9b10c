// Stand-in for the Microsoft Store service (Windows.Services.Store), a billing service that Uno does not
// implement: a catalogue of the program's two durable add-ons, and a store that answers unpaid. There
// is no add-on licence, a purchase answers NotPurchased (the person closed the purchase window) and a
// rating request is never Succeeded. Only a test's own call may set PurchaseStatus to another answer.
// Compiled into IxvoVex.WAS and into AVC; Uno's Store enums stay in use.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Services.Store
{
    public sealed class StoreContext
    {
        private static readonly StoreContext _default = new StoreContext();

        private static readonly StoreProduct[] Catalogue =
        {
            new StoreProduct("STORE_ADDON_ID_1", "Durable", "PRO", "$4.99", "$4.99"),
            new StoreProduct("STORE_ADDON_ID_2", "Durable", "PRO for three PCs", "$9.99", "$9.99"),
        };

        /// <summary>
        /// What a purchase request answers.
        /// </summary>
        public static StorePurchaseStatus PurchaseStatus { get; set; } = StorePurchaseStatus.NotPurchased;

        private StoreContext()
        {
        }

        public static StoreContext GetDefault() => _default;

        public IAsyncOperation<StoreAppLicense> GetAppLicenseAsync() =>
            Task.FromResult(new StoreAppLicense()).AsAsyncOperation();

        public IAsyncOperation<StoreProductQueryResult> GetStoreProductsAsync(IEnumerable<string> productKinds, IEnumerable<string> storeIds) =>
            Query(Catalogue.Where(p => productKinds.Contains(p.ProductKind) && storeIds.Contains(p.StoreId)));

        public IAsyncOperation<StoreProductQueryResult> GetAssociatedStoreProductsAsync(IEnumerable<string> productKinds) =>
            Query(Catalogue.Where(p => productKinds.Contains(p.ProductKind)));

        public IAsyncOperation<StoreRateAndReviewResult> RequestRateAndReviewAppAsync() =>
            Task.FromResult(new StoreRateAndReviewResult(StoreRateAndReviewStatus.CanceledByUser)).AsAsyncOperation();

        private static IAsyncOperation<StoreProductQueryResult> Query(IEnumerable<StoreProduct> products) =>
            Task.FromResult(new StoreProductQueryResult(products.ToDictionary(p => p.StoreId))).AsAsyncOperation();
    }

    public sealed class StoreAppLicense
    {
        public IReadOnlyDictionary<string, StoreLicense> AddOnLicenses { get; } = new Dictionary<string, StoreLicense>();
    }

    public sealed class StoreLicense
    {
        public string SkuStoreId { get; }
        public bool IsActive { get; }
    }

    public sealed class StoreProductQueryResult
    {
        internal StoreProductQueryResult(IReadOnlyDictionary<string, StoreProduct> products) => Products = products;

        public IReadOnlyDictionary<string, StoreProduct> Products { get; }
        public Exception ExtendedError => null;
    }

    public sealed class StorePurchaseResult
    {
        internal StorePurchaseResult(StorePurchaseStatus status) => Status = status;

        public StorePurchaseStatus Status { get; }
    }

    public sealed class StoreRateAndReviewResult
    {
        internal StoreRateAndReviewResult(StoreRateAndReviewStatus status) => Status = status;

        public StoreRateAndReviewStatus Status { get; }
    }
}
