using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : SceneTest
{
	static CarUpGrade Garage(int coins)
	{
		// Coins are stored before the garage starts, so its first frame reads them.
		PlayerPrefs.SetInt("GameCoins", coins);
		var garage = Hidden(Add<CarUpGrade>("Garage"));
		Engine.Frame();
		return garage;
	}

	[Fact]
	public void SpeedTierOneCosts50AndTooFewCoinsShowNoMoneyFor2Seconds()
	{
		// Tier one costs 50 (120 to 70), sets sp1 to 160 and moves the bar from 0.27 to 0.45. The
		// next tier is refused at 70. NoMoney stays for about 2 s: still shown at 1.9 s, gone at
		// 2.1 s.
		var garage = Garage(120);
		Assert.Equal(0.27f, garage.sldCar1[0].value);
		garage.Car1Upgrade(0);
		Assert.Equal(160, PlayerPrefs.GetInt("sp1"));
		Assert.Equal(1, PlayerPrefs.GetInt("speedc1"));
		Assert.Equal(0.45f, garage.sldCar1[0].value);
		Assert.Equal(70, PlayerPrefs.GetInt("GameCoins"));
		Assert.Equal("70", garage.GameCoins.text);
		garage.Car1Upgrade(0);
		Assert.True(garage.NoMoney.activeSelf);
		Assert.Equal(70, PlayerPrefs.GetInt("GameCoins"));
		Wait(1.9f);
		Assert.True(garage.NoMoney.activeSelf);
		Wait(0.2f);
		Assert.False(garage.NoMoney.activeSelf);
	}

	[Fact]
	public void DefaultBarsAreWrittenOnceAndBoughtBarsKept()
	{
		// Default bars like 0.27 are written only once; a second garage keeps the bought 0.55.
		var garage = Garage(1000);
		garage.Car3Upgrade(1);
		Hidden(Add<CarUpGrade>("Garage2"));
		Engine.Frame();
		Assert.Equal(0.55f, PlayerPrefs.GetFloat("sldCar31"));
		Assert.Equal(0.27f, PlayerPrefs.GetFloat("sldCar30"));
	}

	[Fact]
	public void TierTwoCosts100AndExactly50Or100IsRefused()
	{
		// Coins must exceed the price: 150 pays 50, 100 is refused for the 100 tier, and 101 is
		// accepted, leaving 1. At 50, a tier-one upgrade and a paint unlock are both refused.
		var garage = Garage(150);
		garage.Car2Upgrade(2);
		Assert.Equal(100, PlayerPrefs.GetInt("GameCoins"));
		garage.Car2Upgrade(2);
		Assert.True(garage.NoMoney.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Acelratiionc2"));
		PlayerPrefs.SetInt("GameCoins", 101);
		garage.Car2Upgrade(2);
		Assert.Equal(2500, PlayerPrefs.GetInt("ac2"));
		Assert.Equal(0.93f, garage.sldCar2[2].value);
		Assert.Equal(1, PlayerPrefs.GetInt("GameCoins"));
		PlayerPrefs.SetInt("GameCoins", 50);
		Wait(2);
		garage.Car1Upgrade(1);
		garage.UnlockColorCar1fun();
		Assert.True(garage.NoMoney.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("breakc1") + PlayerPrefs.GetInt("c1clr"));
	}

	[Theory]
	[InlineData("UnlockColorCar1fun", "C1clr", "unlockcolorC1")]
	[InlineData("UnlockColorCar2fun", "C2clr", "unlockcolorC2")]
	[InlineData("UnlockColorCar3fun", "C3clr", "unlockcolorC3")]
	public void PaintUnlockCosts50AndHoldsWhenTheGarageStartsAgain(string unlock, string colours, string lockPanel)
	{
		// Paint costs 50 (1000 to 950). A garage started again re-enables the first four colour
		// buttons and keeps the lock panel hidden.
		var garage = Garage(1000);
		Field(garage, lockPanel).SetActive(true);
		Press(garage, unlock);
		Assert.Equal(950, PlayerPrefs.GetInt("GameCoins"));
		Assert.False(Field(garage, lockPanel).activeSelf);
		var again = Add<CarUpGrade>("Garage2");
		var buttons = (Button[])typeof(CarUpGrade).GetField(colours).GetValue(again);
		for (int i = 0; i < 4; i++)
			buttons[i].interactable = false;
		Engine.Frame();
		Assert.All(buttons[..4], b => Assert.True(b.interactable));
		Assert.False(Field(again, lockPanel).activeSelf);
	}
}
