/*
 * Wraps the Adivery SDK as a scene-persistent singleton that configures the app, prepares
 * interstitial, rewarded and banner placements in Start, and offers show calls guarded by load
 * checks. Other scripts reach it through Instance and subscribe to onReward, which fires only when
 * a rewarded ad closes with a granted reward.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using AdiveryUnity;

public class AdsManager : MonoBehaviour
{
	[Header("ﻦﺸﮑﯿﻠﭘﺍ ﻪﺳﺎﻨﺷ")]
	[SerializeField] private string APP_ID = "";

	[Header("(Interstitial)ﻪﺤﻔﺻ ﻡﺎﻤﺗ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
	[SerializeField] private string INTER_ID = "";

	[Header("(Rewarded)ﯼﺍ ﻩﺰﯾﺎﺟ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
	[SerializeField] private string REWARD_ID = "";

	[Header("(Banner)ﯼﺮﻨﺑ ﺕﺎﻐﯿﻠﺒﺗ ﻪﺳﺎﻨﺷ")]
	[SerializeField] private string BANNER_ID = "";

	[Header("ﺮﻨﺑ ﺖﯿﻌﻗﻮﻣ")]
	[SerializeField] private BannerPosition bannerPosition;

	public static AdsManager Instance;

	private AdiveryListener listener;
	private BannerAd bannerAd;

	void Awake ()
	{
		
		// The first instance is kept and survives scene loads; any later copy is destroyed at
		// once, so Instance keeps pointing at the first.
		if(Instance == null)
		{
			Instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
		else
		{
			DestroyImmediate(this.gameObject);
		}
	}

	void Start ()
	{
		// Configure and the listener must come before the Init calls, since InitInterstitialAd
		// subscribes to listener and would hit a null reference without it.
		Adivery.Configure (APP_ID);
		listener = new AdiveryListener ();
		listener.OnError += OnError;

        InitBannerAd ();
		InitInterstitialAd ();
		InitRewardedAd ();
	}

	public void InitInterstitialAd () {

		Adivery.PrepareInterstitialAd (INTER_ID);

		listener.OnInterstitialAdLoaded += OnInterstitialAdLoaded;

		Adivery.AddListener (listener);
	}

	public void OnInterstitialAdLoaded (object caller, string placementId) {

	}

	public void OnError (object caller, AdiveryError error) {
		Debug.Log ("placement: " + error.PlacementId + " error: " + error.Reason);
	}

	public void ShowInterstitialAd () {

		if (Adivery.IsLoaded (INTER_ID)) {
			Adivery.Show (INTER_ID);
		}
	}

	#region "Rewarded Functions"

	public void InitRewardedAd () {

		Adivery.PrepareRewardedAd (REWARD_ID);

		// A second listener is built and registered here, so after Start the listener field refers
		// to this one while the interstitial handler stays on the first.
		listener = new AdiveryListener ();
		listener.OnError += OnError;

		listener.OnRewardedAdLoaded += OnRewardedLoaded;
		listener.OnRewardedAdClosed += OnRewardedClosed;

		Adivery.AddListener (listener);
	}

	public void OnRewardedLoaded (object caller, string placementId) {

	}

	public UnityEvent onReward = new UnityEvent ();

	public void OnRewardedClosed (object caller, AdiveryReward reward) {
		
		// Closing without IsRewarded set invokes nothing.
		if (reward.IsRewarded) {
			
			onReward.Invoke ();
		}
	}

	public void ShowRewardedAd () {

		if (Adivery.IsLoaded (REWARD_ID)) {
			
			Adivery.Show (REWARD_ID);
		}
	}

	public bool IsRewardedLoaded () {
		return Adivery.IsLoaded (REWARD_ID);
	}

	#endregion

	#region "Banner Functions"

	public void InitBannerAd () {
		// bannerPosition is passed as its enum value: 0 for top, 1 for bottom.
		bannerAd = new BannerAd (BANNER_ID, 0, (int)bannerPosition);
		bannerAd.OnAdLoaded += OnBannerAdLoaded;
		bannerAd.LoadAd ();
	}

	public void OnBannerAdLoaded (object caller, EventArgs args) {
		bannerAd.Show ();
	}

	public void ShowBanner () {
		bannerAd.Show ();
	}

	public void HideBanner () {
		bannerAd.Hide ();
	}

	#endregion

	public enum BannerPosition
	{
		POSITION_TOP = 0,
		POSITION_BOTTOM = 1
	}
}
