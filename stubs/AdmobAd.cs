// Stand-in for the ad plug-in: reaches no network, only keeps what it was asked to load.
using System;

public class AdmobAd
{
    static readonly AdmobAd instance = new();
    public bool? interstitial;

    public static AdmobAd Instance() => instance;

    public void LoadInterstitialAd(bool flag) => Console.WriteLine("Ad plug-in: interstitial asked to load (" + (interstitial = flag) + ")");
}
