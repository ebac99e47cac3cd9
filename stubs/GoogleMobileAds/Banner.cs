// Plain stand-in for the Google Mobile Ads banner (GoogleMobileAds.Api), with no network: loading
// an ad only prints where the banner shows.
using System;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public int Width { get; }
        public int Height { get; }

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    public enum AdPosition
    {
        Bottom
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly AdSize size;
        readonly AdPosition position;

        /// <summary>
        /// The ad unit id is dropped here, while the real BannerView uses it to choose which ad
        /// unit to request.
        /// </summary>
        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("banner " + size.Width + "x" + size.Height + " shows at the " + position.ToString().ToLowerInvariant());
        }
    }
}
