// Stand-in for the AdMob plug-in, an ad service: it shows no ad and sends nothing anywhere, only keeps what it is asked.
public class AdmobAd {
	static AdmobAd instance = new AdmobAd();
	public string adUnitId;
	public int interstitialsLoaded;
	public static AdmobAd Instance() { return instance; }
	public void Init(string adUnitId) { this.adUnitId = adUnitId; }
	public void LoadInterstitialAd() { interstitialsLoaded++; }
}
