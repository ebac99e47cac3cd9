/*
 * Requests a standard banner ad at the bottom of the screen when this object starts.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour
{
    void Start()
    {
        BannerView bannerView = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
}
