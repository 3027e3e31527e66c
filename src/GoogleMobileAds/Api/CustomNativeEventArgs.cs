using System;

// nativeAd Native display ad container.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Event data that carries a custom native template ad.
    /// </summary>
    public class CustomNativeEventArgs : EventArgs
    {
        public CustomNativeEventArgs()
        {
        }

        /// <summary>
        /// This stays null until the raiser assigns it.
        /// </summary>
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
