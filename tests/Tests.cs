/*
 * xUnit makes a new Tests instance for each test, so Example.Main runs again for level 2 before
 * each one; the scene list, game flags, time scale and ad state are static and carry over between
 * tests.
 */
using Heyzap;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

public class Tests
{
	public Tests() => Example.Main(new[] { "2" });

	[Fact]
	public void StartShowsLevelAndBootupAd()
	{
		Assert.Equal(Constants.DescriptionPerLevel[1], Example.label.text);
		Assert.False(HZInterstitialAd.IsAvailable());
		AdsManager.LoadInstertitialsAds();
		AdsManager.ShowVideoAds();
		Assert.False(HZInterstitialAd.IsAvailable());
	}

	[Fact]
	public void ComboFiresOnlyWhenDrained()
	{
		var handler = Example.combo.GetComponent<ButtonHandler>();
		// One frame whose deltaTime is 10 times Time.timeScale, taken before the press.
		Time.Frame(10);
		Example.combo.Press();
		Assert.True(handler.down);
		Assert.Equal(1, Example.combo.comboRefill.fillAmount);
		Example.combo.Release();
		Example.combo.Press();
		Assert.False(handler.down);
	}

	[Fact]
	public void SkipClosesPanelUnlessGameOver()
	{
		// A time scale of 0 stands in for a paused game; the checks below expect OnClick and
		// SelfDestroy to set it back to 1.
		Time.timeScale = 0;
		Constants.isGameOver = true;
		Example.skip.SendMessage("OnClick");
		Assert.Null(Example.description.destroyIn);
		Constants.isGameOver = false;
		Example.skip.SendMessage("OnClick");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, Example.description.destroyIn);
		Time.timeScale = 0;
		Example.skip.GetComponent<Description>().SelfDestroy();
		Assert.Equal(1, Time.timeScale);
		// SelfDestroy schedules the skip object itself, not the description panel, three seconds
		// out.
		Assert.Equal(3, Example.skip.destroyIn);
	}
}
