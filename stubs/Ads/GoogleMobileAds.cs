// Stand-in for the Google Mobile Ads plug-in's native-ad type: an empty class, so the game's event
// arguments compile. No ad is ever loaded.
namespace GoogleMobileAds.Api
{
    public class CustomNativeTemplateAd { }
}
