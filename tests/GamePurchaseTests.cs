/*
 * Runs the program's entry point with console input and output swapped for strings, then checks
 * what was printed.
 */
using Xunit;
public class GamePurchaseTests
{
    static StringWriter Launch(string messages)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(messages));
        Console.SetOut(output);
        // The entry point takes an args array, passed here as null.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [null]);
        return output;
    }
    [Fact]
    public void RemoveAdsOnlyWhenPaid()
    {
        // Expects the launch Start and the resent Start each to print banner, the unpaid purchase
        // changing nothing.
        Assert.Equal("banner\nbanner\n", $"{Launch("BuyNoAds\nStart")}");
        UnityEngine.Purchasing.UnityPurchasing.paid = true;
        Launch("BuyNoAds");
        // This fresh launch relies on static state left by the paid purchase above.
        Assert.Empty($"{Launch("")}");
    }
    [Fact]
    public void RewardedVideoRewardsOnce()
    {
        Assert.EndsWith("rewards: 1\n", $"{Launch("OnCompleteButtonPressed\nOnCompleteButtonPressed")}");
    }
    [Fact]
    public void GameOverShowsInterstitial()
    {
        StringWriter output = Launch("GameOverAds");
        // Interstitial loading finishes on a delayed background task, so the output is polled for
        // up to five seconds.
        Assert.True(SpinWait.SpinUntil(() => $"{output}".Contains("interstitial ad"), 5000));
    }
}
