/*
 * Tests the menu script and its level-lock and loading companions by driving their button handlers
 * directly and checking saved PlayerPrefs, active panels and button states. Each test builds a
 * fresh menu through Menu(), which hides everything and lets one frame of start-up restore the
 * state from saved prefs. Waits advance simulated time, so timed effects such as the no-money
 * banner, the loading bar and the scene switch are checked at exact moments.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
	/// <summary>
	/// Everything the script is wired to starts hidden and every level button starts disabled, so
	/// anything shown or enabled after the single frame must come from the menu's own start-up code
	/// reading PlayerPrefs.
	/// </summary>
	static HCI Menu()
	{
		var hci = Hidden(Add<HCI>("Menu"));
		foreach (var b in hci.LevelNum)
			b.interactable = false;
		Engine.Frame();
		return hci;
	}

	[Fact]
	public void MainMenuShowsCoinsSavedCarAndReachedLevels()
	{
		// A saved car 1, a current car of 1 and level 7 reached. No coins are saved, so the "1000"
		// expected below is the starting balance.
		PlayerPrefs.SetInt("CNum", 1);
		PlayerPrefs.SetInt("c1", 1);
		PlayerPrefs.SetInt("LevelNum", 7);
		var hci = Menu();
		Assert.Equal("1000", hci.GameCoins.text);
		Assert.True(hci.CarModle[1].activeSelf);
		Assert.True(hci.Carpanelupgrade[1].activeSelf);
		Assert.True(hci.LevelNum[7].interactable);
		Assert.False(hci.LevelNum[8].interactable);
		Assert.True(hci.levelparts[1].activeSelf);
		// Level 7 maps to page 1, and the menu stores that page in lvlCount.
		Assert.Equal(1, PlayerPrefs.GetInt("lvlCount"));
	}

	[Fact]
	public void PanelsSwitchAndYesQuits()
	{
		PlayerPrefs.SetInt("LevelNum", 13);
		var hci = Menu();
		// Page 2 is hidden first so the assertion below proves PlayBtn reopens the page holding
		// level 13.
		hci.levelparts[2].SetActive(false);
		hci.MainPanel.SetActive(true);
		hci.PlayBtn();
		Assert.False(hci.MainPanel.activeSelf);
		Assert.True(hci.LevelPanel.activeSelf);
		Assert.True(hci.levelparts[2].activeSelf);
		hci.lvlHomeBtn();
		Assert.True(hci.MainPanel.activeSelf && !hci.LevelPanel.activeSelf);
		hci.settingBTN();
		Assert.True(hci.settingPanel.activeSelf && !hci.MainPanel.activeSelf);
		hci.settingBackbtn();
		Assert.True(hci.MainPanel.activeSelf && !hci.settingPanel.activeSelf);
		hci.QuitBtn();
		Assert.True(hci.QuitPanel.activeSelf && !hci.MainPanel.activeSelf);
		hci.NoBtn();
		Assert.True(hci.MainPanel.activeSelf && !hci.QuitPanel.activeSelf);
		// Quitting leaves no panel state to check, so the test looks at the console text written
		// while YesBtn runs.
		Assert.Contains("quit", Shown(hci.YesBtn));
	}

	[Fact]
	public void LevelPagesStayWithinZeroToFour()
	{
		var hci = Menu();
		// Six presses from page 0 would pass page 4, so this checks that the index stops at the
		// last page and that only one page is shown.
		for (int i = 0; i < 6; i++)
			hci.LevelNextpart();
		Assert.True(hci.levelparts[4].activeSelf);
		Assert.False(hci.levelparts[3].activeSelf);
		for (int i = 0; i < 6; i++)
			hci.LevelPreviouspart();
		Assert.True(hci.levelparts[0].activeSelf);
		Assert.False(hci.levelparts[1].activeSelf || hci.levelparts[4].activeSelf);
	}

	[Fact]
	public void PickingALevelOpensTheCarPanelAndBackReturns()
	{
		var hci = Menu();
		hci.LevelSelectionBtn(5);
		Assert.Equal(5, PlayerPrefs.GetInt("LevelNum"));
		Assert.True(hci.Carpanel.activeSelf && hci.Gradge.activeSelf);
		hci.carSelectionBackbtn();
		Assert.True(hci.LevelPanel.activeSelf);
		Assert.False(hci.Carpanel.activeSelf || hci.Gradge.activeSelf);
	}

	[Fact]
	public void BrowsingCarsFollowsOwnership()
	{
		var hci = Menu();
		// With nothing owned, car 1 is shown locked, with selection disabled and no upgrade panel.
		hci.NextModleBtn();
		Engine.Frame();
		Assert.True(hci.CarModle[1].activeSelf && !hci.CarModle[0].activeSelf);
		Assert.True(hci.lockImage.activeSelf);
		Assert.False(hci.CSelectBtn.interactable || hci.Carpanelupgrade[1].activeSelf);
		hci.NextModleBtn();
		Engine.Frame();
		// With 1000 coins this buys car 2, letting the later checks see an owned car after a
		// locked one.
		hci.vehichelpurchase();
		hci.Car2buy(1);
		Assert.False(hci.rightSelection.interactable);
		hci.NextModleBtn();
		Engine.Frame();
		// One more Next at the last car must leave car 2 shown.
		Assert.True(hci.CarModle[2].activeSelf, "no car past the last");
		hci.PreviousModleBtn();
		Engine.Frame();
		Assert.True(hci.lockImage.activeSelf);
		Assert.False(hci.CSelectBtn.interactable);
		hci.PreviousModleBtn();
		Engine.Frame();
		hci.PreviousModleBtn();
		Engine.Frame();
		Assert.True(hci.CarModle[0].activeSelf && hci.Carpanelupgrade[0].activeSelf);
		Assert.True(hci.CSelectBtn.interactable && !hci.lockImage.activeSelf);
		hci.NextModleBtn();
		Engine.Frame();
		hci.NextModleBtn();
		Engine.Frame();
		Assert.True(hci.Carpanelupgrade[2].activeSelf && hci.CSelectBtn.interactable && !hci.lockImage.activeSelf);
	}

	[Fact]
	public void BuyingACarCostsItsPriceAndCancelKeepsCoins()
	{
		var hci = Menu();
		hci.NextModleBtn();
		Engine.Frame();
		hci.vehichelpurchase();
		Assert.True(hci.Purchase.activeSelf);
		// Car1buy(0) cancels the purchase: the dialog closes and c1 stays 0.
		hci.Car1buy(0);
		Assert.False(hci.Purchase.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("c1"));
		hci.vehichelpurchase();
		hci.Car1buy(1);
		Assert.Equal(1, PlayerPrefs.GetInt("c1"));
		// 1000 - 300 = 700, so car 1 costs 300.
		Assert.Equal("700", hci.GameCoins.text);
		Assert.True(hci.Carpanelupgrade[1].activeSelf && hci.CSelectBtn.interactable && !hci.lockImage.activeSelf);
		hci.NextModleBtn();
		Engine.Frame();
		hci.vehichelpurchase();
		hci.Car2buy(1);
		// 700 - 500 = 200, so car 2 costs 500.
		Assert.Equal(200, PlayerPrefs.GetInt("GameCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("c2"));
	}

	[Fact]
	public void ExactlyTheCarPriceIsRefusedAndNoMoneyHides()
	{
		var hci = Menu();
		hci.NextModleBtn();
		Engine.Frame();
		// Coins exactly equal to car 1's price of 300 must still open NoMoney, so buying needs
		// strictly more than the price.
		PlayerPrefs.SetInt("GameCoins", 300);
		hci.vehichelpurchase();
		Assert.True(hci.NoMoney.activeSelf);
		Assert.False(hci.Purchase.activeSelf);
		// The banner hides itself within two simulated seconds.
		Wait(2);
		Assert.False(hci.NoMoney.activeSelf);
		hci.NextModleBtn();
		Engine.Frame();
		PlayerPrefs.SetInt("GameCoins", 500);
		hci.vehichelpurchase();
		Assert.True(hci.NoMoney.activeSelf);
		Assert.False(hci.Purchase2.activeSelf);
	}

	[Fact]
	public void CarSelectionSavesTheCarAndLoadsGamePlayAfterTheBar()
	{
		var hci = Menu();
		hci.NextModleBtn();
		Engine.Frame();
		hci.CarSelection();
		Assert.Equal(1, PlayerPrefs.GetInt("CNum"));
		Assert.True(hci.LodingPanel.activeSelf);
		// The scene switch must come after 3.9 s but by 4.2 s, which brackets the four-second bar.
		Wait(3.9f);
		Assert.NotEqual("GamePlay", SceneManager.GetActiveScene().name);
		Wait(0.3f);
		Assert.Equal("GamePlay", SceneManager.GetActiveScene().name);
		Assert.Null(Engine.Find("Menu"));
	}

	[Fact]
	public void LevelLocksFollowCompletedLevelsAndNeverRelock()
	{
		// Three completed levels unlock the first three, so lock 2 is hidden and lock 3 is still
		// shown.
		PlayerPrefs.SetInt("CompleteLevel", 3);
		var locks = Add<LevelManager>("Levels");
		Engine.Frame();
		Assert.Equal(3, PlayerPrefs.GetInt("lockNumb"));
		Assert.False(locks.LockImages[2].activeSelf);
		Assert.True(locks.LockImages[3].activeSelf);
		PlayerPrefs.SetInt("CompleteLevel", 1);
		// A new name gives a fresh object, since Add reuses an existing one with the same name.
		var replay = Add<LevelManager>("Levels2");
		Engine.Frame();
		// Completing a lower level again leaves lockNumb at 3.
		Assert.Equal(3, PlayerPrefs.GetInt("lockNumb"));
		Assert.False(replay.LockImages[2].activeSelf);
	}

	[Fact]
	public void LoadingBarFillsInFourSecondsOrTwoForGarbageLevels()
	{
		var loading = Add<Loading_Script>("Black");
		Wait(2);
		// Half full after 2 s means four seconds to fill.
		Assert.InRange(loading.FireBar.fillAmount, 0.49f, 0.51f);
		Wait(2.5f);
		Assert.Equal(1f, loading.FireBar.fillAmount);
		// The flag is static, so it is reset in finally to keep later tests on the four-second
		// bar.
		Loading_Script.Loading_Lev = true;
		try
		{
			var garbage = Add<Loading_Script>("Black2");
			Wait(1);
			Assert.InRange(garbage.FireBar.fillAmount, 0.49f, 0.51f);
		}
		finally
		{
			Loading_Script.Loading_Lev = false;
		}
	}
}
