/*
 * Requests an interstitial ad load from the AdmobAd singleton once, when this object starts.
 */
using UnityEngine;

public class Admob_Load_Interstitial : MonoBehaviour
{
	void Start ()
	{
		AdmobAd.Instance().LoadInterstitialAd(true);
	}
}
