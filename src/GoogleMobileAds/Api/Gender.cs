/*
 * Gender values for ad targeting, fixed to the integers 0 to 2.
 */
namespace GoogleMobileAds.Api
{
    // Gender of the user, used for ad targeting.
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
