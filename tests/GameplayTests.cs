using UnityEngine;
using Xunit;

public class GameplayTests : SceneTest
{
	/// <summary>
	/// The controller goes on the same object before CarTrigger, and one frame runs before the
	/// trigger is handed back.
	/// </summary>
	static CarTrigger Car()
	{
		Add<RCC_CarControllerV3>("Car");
		var car = Hidden(Add<CarTrigger>("Car"));
		Engine.Frame();
		return car;
	}

	[Fact]
	public void BoughtUpgradesOfTheChosenCarDriveTheCarController()
	{
		var hci = Add<HCI>("Menu");
		var garage = Add<CarUpGrade>("Menu");
		Engine.Frame();
		hci.NextModleBtn();
		Engine.Frame();
		hci.vehichelpurchase();
		hci.Car1buy(1);
		// Car2Upgrade serves the car at index 1, the one chosen by NextModleBtn above.
		garage.Car2Upgrade(0);
		garage.Car2Upgrade(1);
		garage.Car2Upgrade(2);
		hci.CarSelection();
		// 4.2 s is past the four-second loading bar that CarSelection starts.
		Wait(4.2f);
		var rcc = Add<RCC_CarControllerV3>("Car");
		// The 900 set before CarTrigger is added is replaced by the bought 2000, which shows that
		// the upgrades override it.
		rcc.engineTorque = 900;
		Add<CarTrigger>("Car");
		Engine.Frame();
		Assert.Equal(160, rcc.maxspeed);
		Assert.Equal(4000, rcc.brake);
		Assert.Equal(2000, rcc.engineTorque);
	}

	[Theory]
	[InlineData(5, true)]
	[InlineData(6, false)]
	public void FinishShowsTheWinPanelAfterASecondAndRaisesLevelNumOnce(int level, bool shahka)
	{
		// Level 5 shows finishShahka1 and level 6 does not. A doubled finish contact still raises
		// LevelNum by one only, e.g. 5 to 6. The panel appears between 0.9 and 1.1 s.
		PlayerPrefs.SetInt("LevelNum", level);
		var car = Car();
		Touch(car, "OnTriggerEnter", "finish");
		Touch(car, "OnTriggerEnter", "finish");
		Assert.Equal(shahka, car.finishShahka1.activeSelf);
		Wait(0.9f);
		Assert.False(car.WinPanel.activeSelf);
		Wait(0.2f);
		Assert.True(car.WinPanel.activeSelf);
		Assert.Equal(level + 1, PlayerPrefs.GetInt("LevelNum"));
	}

	[Fact]
	public void BlastHidesTheCarAndFailsAfter1Point3Seconds()
	{
		var car = Car();
		car.carbody.SetActive(true);
		// The fail panel appears between 1.2 and 1.4 s, and time then runs at 0.001 rather than
		// stopping.
		Touch(car, "OnTriggerEnter", "blast");
		Assert.True(car.BLAST.activeSelf);
		Assert.False(car.carbody.activeSelf);
		Wait(1.2f);
		Assert.False(car.FailPanel.activeSelf);
		Wait(0.2f);
		Assert.True(car.FailPanel.activeSelf);
		Assert.Equal(0.001f, Time.timeScale);
	}

	[Fact]
	public void WrongWayCountsDownFiveSecondsThenFails()
	{
		var car = Car();
		// The countdown runs from 5 s: after 2 s the text shows "3.0", the warning stops by 5.1 s,
		// and the fail panel shows by 6.4 s.
		Touch(car, "OnTriggerEnter", "wrong");
		Assert.True(car.wrongway.GetBool("w"));
		Assert.True(car.warningsound.activeSelf);
		Wait(2);
		Assert.Equal("3.0", car.failtext.text);
		Wait(3.1f);
		Assert.False(car.warningsound.activeSelf);
		Wait(1.3f);
		Assert.True(car.FailPanel.activeSelf);
	}

	[Fact]
	public void LeavingTheWrongWayGivesBackTheFullFiveSeconds()
	{
		var car = Car();
		Touch(car, "OnTriggerEnter", "wrong");
		Wait(3);
		Touch(car, "OnTriggerExit", "wrong");
		Assert.False(car.wrongway.GetBool("w"));
		Assert.False(car.warningsound.activeSelf);
		Assert.Equal(" ", car.failtext.text);
		// Re-entering counts from the full 5 s again: after 4.5 s it shows "0.5", and no fail has
		// happened 6 s in.
		Touch(car, "OnTriggerEnter", "wrong");
		Wait(4.5f);
		Assert.Equal("0.5", car.failtext.text);
		Wait(1.5f);
		Assert.False(car.FailPanel.activeSelf);
	}

	[Fact]
	public void CoinsCountOnLeavingAndTouchingACarFillsTheBar()
	{
		PlayerPrefs.SetInt("GameCoins", 10);
		var car = Car();
		// Each exit adds 1 to both Coin and GameCoins, so 10 becomes 12. The text keeps a leading
		// space.
		Touch(car, "OnTriggerExit", "coins");
		Touch(car, "OnTriggerExit", "coins");
		Assert.Equal(2, PlayerPrefs.GetInt("Coin"));
		Assert.Equal(12, PlayerPrefs.GetInt("GameCoins"));
		Assert.Equal(" 2", car.CoinText.text);
		for (int i = 0; i < 50; i++)
		{
			Engine.Frame();
			Touch(car, "OnTriggerStay", "Car");
		}
		// 50 frames of contact give about 4, i.e. roughly 0.08 per contact.
		Assert.InRange(car.PBar.value, 3.99f, 4.01f);
	}

	[Fact]
	public void TimerCountsDownAndAtZeroLosesShowsAdsAndStopsTimeOnce()
	{
		var timer = Hidden(Add<Timer>("Level"));
		timer.hmaraTimer.SetActive(true);
		// Starting at 3, the text shows "2" after 1.1 s and the lose happens by 2.3 s.
		timer.timer = 3;
		Engine.Frame();
		Wait(1.1f);
		Assert.Equal("2", timer.time_text.text);
		string shown = Shown(() => Wait(1.2f));
		Assert.True(timer.youLose.activeSelf);
		Assert.False(timer.hmaraTimer.activeSelf);
		Assert.Contains("ad: Admob.showNativeBannerRelative", shown);
		Assert.Equal(0, Time.timeScale);
		// The lose runs once: no second youLose in the next 3 s, the timer stays at 0 and the text
		// stays "1".
		shown = Shown(() => Wait(3));
		Assert.DoesNotContain("youLose", shown);
		Assert.Equal(0, timer.timer);
		Assert.Equal("1", timer.time_text.text);
	}

	[Fact]
	public void WinScriptShowsTheWinPanelRaisesCompleteLevelAndShowsAds()
	{
		PlayerPrefs.SetInt("CompleteLevel", 4);
		// Added disabled, so the first frame shows nothing; enabling it does the win on the next
		// frame, and CompleteLevel goes from 4 to 5.
		var win = Hidden(Add<winScript>("Level", false));
		Engine.Frame();
		Assert.False(win.winPanel.activeSelf);
		win.enabled = true;
		string shown = Shown(Engine.Frame);
		Assert.True(win.winPanel.activeSelf);
		Assert.Equal(5, PlayerPrefs.GetInt("CompleteLevel"));
		Assert.Contains("ad: Admob.showBannerRelative defaultBanner", shown);
		Assert.Contains("ad: StartAppWrapper.showAd", shown);
	}

	[Theory]
	[InlineData(17, 18)]
	[InlineData(18, 18)]
	public void CompleteLevelStopsAt18(int before, int after)
	{
		PlayerPrefs.SetInt("CompleteLevel", before);
		Add<winScript>("Level");
		Engine.Frame();
		Assert.Equal(after, PlayerPrefs.GetInt("CompleteLevel"));
	}

	[Fact]
	public void PaidAdRemovalShowsNoAdsOnWinOrLose()
	{
		// With ADSUNLOCK at 1, neither the win nor the lose prints any ad line.
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		var timer = Hidden(Add<Timer>("Level"));
		Add<winScript>("Level");
		string shown = Shown(() => Wait(0.5f));
		Assert.True(timer.youLose.activeSelf);
		Assert.DoesNotContain("ad:", shown);
	}
}
