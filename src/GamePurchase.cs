/*
 * Initializes mobile ads and uses a stored "NOADS" preference to decide whether the ads button is
 * shown and whether a bottom banner loads. A rewarded video is loaded in Start and played from a
 * button handler, and its reward is passed to a MainScript component on the same object. A
 * non-consumable purchase from PurchaseManager hides the button and saves "NOADS" as "true". Start
 * relies on the button state that Awake has already set.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.Purchasing;
public class GamePurchase : MonoBehaviour
{
    public GameObject AdsBtn;

    private const string AppID = "YOUR_ADMOB_APP_ID";
    private const string banner = "YOUR_BANNER_AD_UNIT_ID";
    private const string gameOver = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private const string rewardVideo = "YOUR_REWARDED_VIDEO_AD_UNIT_ID";

    private InterstitialAd ad;
    private RewardBasedVideoAd rewardBasedVideo;

    void Awake()
    {
        MobileAds.Initialize(AppID);

        // If "NOADS" is unset or holds any other value, neither branch runs and the button keeps
        // its state from the scene.
        if (PlayerPrefs.GetString("NOADS") == "false")
        {
            AdsBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetString("NOADS") == "true")
        {
            AdsBtn.SetActive(false);
        }
    }
    void Start()
    {
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;
        this.rewardBasedVideo.OnAdRewarded += HandleRewardVideoRewarded;
        RequestRewardBasedVideo();
        RequestRewardBasedVideo();
        // The banner loads only while the button is active, so after a saved purchase no banner
        // appears.
        if (AdsBtn.activeSelf)
        {
            AdsBtn.SetActive(true);
            BannerShow();
        }
        else if (PlayerPrefs.GetString("NOADS") == "true")
        {
            AdsBtn.SetActive(false);
        }
        PurchaseManager.OnPurchaseNonConsumable += PurchaseManager_OnPurchaseNonConsumable;
    }
    public void RequestRewardBasedVideo()
    {
        AdRequest RequestVideo = new AdRequest.Builder().Build();

        this.rewardBasedVideo.LoadAd(RequestVideo, rewardVideo);
    }
    public void HandleRewardVideoRewarded(object sender, Reward args)
    {
        print("reward");
        // Throws if no MainScript component is attached to this GameObject.
        this.GetComponent<MainScript>().Reward();
    }

    public void OnCompleteButtonPressed()
    {

        // A press before the video has loaded does nothing.
        if (this.rewardBasedVideo.IsLoaded())
        {
            print("rewardLoad");
            this.rewardBasedVideo.Show();
        }
    }
    void PurchaseManager_OnPurchaseNonConsumable(PurchaseEventArgs args)
    {
        AdsBtn.SetActive(false);
        // Saved so that Awake hides the button again on later launches.
        PlayerPrefs.SetString("NOADS", "true");
    }
    public void BannerShow()
    {
        BannerView bannerView = new BannerView(banner, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        print("banner");
    }
    public void GameOverAds()
    {
        // Each call replaces the stored ad, so OnAdLoaded always shows the most recently created
        // interstitial.
        ad = new InterstitialAd(gameOver);
        AdRequest request = new AdRequest.Builder().Build();
        ad.LoadAd(request);
        ad.OnAdLoaded += OnAdLoaded;
        print("gameOver");
    }
    public void OnAdLoaded(object sender, System.EventArgs args)
    {
        ad.Show();
    }

}
