using UnityEngine;

public class ShowAds : MonoBehaviour {

	int tim = 0;
	bool StartAds = false;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("ShowAdsBool",2);
		StartAds = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Waits ten frames after start, then loads one interstitial and stops counting.
		if(StartAds){
			tim++;
			if(tim ==10){
				tim = 0;
				StartAds = false;
				AdmobAd.Instance().Init("YOUR_ADMOB_AD_UNIT_ID");   
				AdmobAd.Instance().LoadInterstitialAd();
			}
		
		}

	}
}
