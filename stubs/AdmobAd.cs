// Stand-in for the ad service, which is not rebuilt: it keeps whether an interstitial is loaded,
// how many were shown and whether the banner is up. No ad is fetched or shown.
public class AdmobAd
{
	internal static AdmobAd instance;
	public bool interstitialLoaded, bannerShown;
	public int interstitialsShown;

	public static AdmobAd Instance() => instance ?? (instance = new AdmobAd());

	public void LoadInterstitialAd(bool unusedFlag) => interstitialLoaded = true;
	public void ShowBannerAd() => bannerShown = true;

	// An interstitial shows only once one is loaded, and is used up.
	public void ShowInterstitialAd()
	{
		if (!interstitialLoaded) return;
		interstitialLoaded = false;
		interstitialsShown++;
	}
}
