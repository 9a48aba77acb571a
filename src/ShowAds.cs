/*
 * Shows an interstitial ad through the AdmobAd singleton when this object starts.
 */
using UnityEngine;

public class ShowAds : MonoBehaviour
{
	void Start ()
	{
		AdmobAd.Instance().ShowInterstitialAd();
	}
}
