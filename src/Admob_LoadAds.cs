/*
 * Starts loading an interstitial ad through the shared AdmobAd instance on Start.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Admob_LoadAds : MonoBehaviour
{
    public virtual void Start()
    {
        AdmobAd.Instance().LoadInterstitialAd(true);
    }

    public virtual void Main()
    { }
}
