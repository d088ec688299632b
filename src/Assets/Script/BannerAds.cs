/*
 * Loads a bottom-anchored standard banner on Start, hides it after a frame count passes 600, and
 * shows it again with the count reset when OnApplicationFocus runs.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class BannerAds : MonoBehaviour {
	BannerView bannerView;
	int count;
	private void RequestBanner()
	{
		string adUnitId="YOUR_AD_UNIT_ID";
		bannerView=new BannerView(adUnitId,AdSize.Banner,AdPosition.Bottom);
		AdRequest request=new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	// Use this for initialization
	void Start () {
		RequestBanner();
	}


	// Update is called once per frame
void Update () {
		// This counts frames, not seconds, so the delay depends on frame rate: at 60 frames per
		// second the banner hides after about 10 seconds.
		count++;
		if(count>600)
		{
			bannerView.Hide();
		}
	}
	void OnApplicationQuit()
	{
		bannerView.Destroy();
	}
	void OnApplicationFocus()
	{
		count=0;
		bannerView.Show();
	}
}
