// Stand-in for Google Mobile Ads.
namespace GoogleMobileAds.Api;

public static class MobileAds { public static void Initialize(string appId) { } }
public class AdRequest { public class Builder { public AdRequest Build() { return new(); } } }
public class Reward { }
public enum AdSize { Banner }
public enum AdPosition { Bottom }
public class BannerView { public BannerView(string adUnitId, AdSize size, AdPosition position) { } public void LoadAd(AdRequest request) { } }
public class InterstitialAd(string adUnitId)
{
    public event EventHandler OnAdLoaded;
    public void LoadAd(AdRequest request)
    {
        Task.Delay(100).ContinueWith(_ => OnAdLoaded?.Invoke(this, EventArgs.Empty));
    }
    public void Show()
    {
        Console.WriteLine("interstitial ad " + adUnitId);
    }
}
public class RewardBasedVideoAd
{
    public static RewardBasedVideoAd Instance = new();
    private bool loaded;
    public event EventHandler<Reward> OnAdRewarded;
    public void LoadAd(AdRequest request, string adUnitId)
    {
        loaded = true;
    }
    public bool IsLoaded()
    {
        return loaded;
    }
    public void Show()
    {
        loaded = false;
        // Rewards at once on Show, not after a watched video as in the real SDK.
        OnAdRewarded?.Invoke(this, new());
    }
}
