// Stand-in for the ElneRexAds ad-mediation plug-in: no ad network is reached; it records whether a
// banner is showing, nothing more.
public static class ElneRexAds
{
    public enum BannerPosition { TopSmart }

    public static bool bannerShown;

    public static void Show_Mediation_Banner(BannerPosition position) => bannerShown = true;
    public static void Hide_Banner() => bannerShown = false;
}
