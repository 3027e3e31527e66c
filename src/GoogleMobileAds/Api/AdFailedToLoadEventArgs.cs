/*
 * Carries the failure text of an ad load to event handlers.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {

        public AdFailedToLoadEventArgs()
        {

        }

        public string Message { get; set; }
    }
}
