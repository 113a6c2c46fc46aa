/*
 * Describes a purchase by its product ID and takes the purchase outcome through RecordResolution.
 */
namespace GoogleMobileAds.Api
{
    // This application represents an in-app purchase that is defined by your
    // application with Google Play as a managed product.
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }
}
