using System;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	/// <summary>
	/// The number of stops each level script needs; the first button has no suffix, and later ones
	/// end in the stop number.
	/// </summary>
	[Theory]
	[InlineData(typeof(ParkingScript), 1)]
	[InlineData(typeof(level2ParkingCollider), 3)]
	[InlineData(typeof(level4ParkingCollider), 3)]
	[InlineData(typeof(Scene2lvl2Task), 4)]
	[InlineData(typeof(Scene2level11Task), 3)]
	[InlineData(typeof(Scene2level13Task), 3)]
	[InlineData(typeof(Scene2LEVEL14Task), 6)]
	[InlineData(typeof(scene2Level15), 4)]
	[InlineData(typeof(scene2level16), 6)]
	[InlineData(typeof(scene2Level17), 4)]
	[InlineData(typeof(Scene2Level20), 8)]
	public void GarbagePickupStopsHandTheTruckBackAndTheLastWins(Type script, int stops)
	{
		var level = Hidden(Add("Level", script));
		var win = Hidden(Add<winScript>("Level", false));
		GameObject dummy = Field(level, "Dummy_Truck"), player = Field(level, "playerTruck");
		dummy.AddComponent<Animator>();
		player.SetActive(true);
		Engine.Frame();
		// A Front contact shows the panel; only a Back contact offers the pickup button.
		Touch(level, "OnTriggerStay", "Front");
		Assert.True(Field(level, "panel").activeSelf);
		Touch(level, "OnTriggerStay", "Back");
		Assert.True(Field(level, "GarbagrPickbutton").activeSelf);
		for (int stop = 1; stop <= stops; stop++)
		{
			Press(level, "onGarbagepickBtn" + (stop == 1 ? "" : stop.ToString()));
			// By 2.7 s the truck is swapped for the dummy. By 9.9 s the player truck returns,
			// except at the last stop, where the win panel shows instead.
			Wait(2.7f);
			Assert.True(dummy.activeSelf && !player.activeSelf, "staged on the dummy truck at stop " + stop);
			Wait(7.2f);
			Assert.Equal(stop < stops, player.activeSelf);
			Assert.Equal(stop == stops, win.winPanel.activeSelf);
		}
		// CompleteLevel ends at 1 after the win.
		Assert.Equal(1, PlayerPrefs.GetInt("CompleteLevel"));
	}

	[Theory]
	[InlineData(typeof(level5CraneCollider))]
	[InlineData(typeof(scene2Level9))]
	public void CranePickupHandsOverToTheCraneControls(Type script)
	{
		var level = Hidden(Add("Level", script));
		Field(level, "carControls").SetActive(true);
		// The crane levels also need the Back contact before the pickup button works, and after
		// 2.7 s the crane controls replace the car controls.
		Touch(level, "OnTriggerStay", "Back");
		Press(level, "onGarbagepickBtn");
		Wait(2.7f);
		Assert.True(Field(level, "craneControls").activeSelf && Field(level, "Dummy_Truck").activeSelf);
		Assert.False(Field(level, "carControls").activeSelf || Field(level, "playerTruck").activeSelf);
	}

	[Fact]
	public void CraneHoldButtonsMoveTheArmWithinItsLimits()
	{
		var crane = Add<truckcran>("Crane");
		// The lift starts at 0.02.
		crane.Z.transform.localScale = new Vector3(1, 0.02f, 1);
		Engine.Frame();
		crane.forward();
		// One second of each hold moves the arm within a range: forward to 0.001..0.05, then back
		// to -0.14..-0.0974. Two seconds of turning end at about 30 degrees, and one second of
		// lowering ends at 0.0086..0.0097. Releasing a turn stops its sound.
		Wait(1);
		Assert.InRange(crane.Y.transform.localPosition.z, 0.001f, 0.05f);
		crane.forwardfalse();
		crane.back1();
		Wait(1);
		Assert.InRange(crane.Y.transform.localPosition.z, -0.14f, -0.0974f);
		crane.backfalse();
		crane.right1();
		Wait(2);
		crane.rightfalse();
		Assert.InRange(crane.X.transform.localEulerAngles.y, 29.9f, 30.1f);
		Assert.False(crane.v1.isPlaying);
		crane.down1();
		Wait(1);
		crane.downfalse();
		Assert.InRange(crane.Z.transform.localScale.y, 0.0086f, 0.0097f);
	}

	[Theory]
	[InlineData(9, 0.0733f)]
	[InlineData(5, 0.02963833f)]
	public void CraneLiftStopsAtTheLevelsCap(int level, float cap)
	{
		// The lift cap depends on LevelNum: 9 stops at 0.0733 and 5 at 0.02963833, from 0.0096
		// after 2 s of lifting. Its sound keeps playing.
		PlayerPrefs.SetInt("LevelNum", level);
		var crane = Add<truckcran>("Crane");
		crane.Z.transform.localScale = new Vector3(1, 0.0096f, 1);
		crane.up1();
		Wait(2);
		Assert.InRange(crane.Z.transform.localScale.y, cap, cap + 0.0011f);
		Assert.True(crane.v2.isPlaying);
	}

	[Fact]
	public void TyreChangeSwapsInTheGarageAndTyresThenWins()
	{
		var spot = Hidden(Add<Scene2level8Collider>("Spot"));
		// Only the Player tag shows the button; a Car contact leaves it hidden.
		Touch(spot, "OnTriggerStay", "Car");
		Assert.False(spot.btn.activeSelf);
		Touch(spot, "OnTriggerStay", "Player");
		Assert.True(spot.btn.activeSelf);
		var task = Hidden(Add<Scene2level8TaskHandler>("Task"));
		var win = Hidden(Add<winScript>("Task", false));
		task.playerTruck.SetActive(true);
		// The swap to the garage view and tyres happens by 2.7 s, and the win by 9.8 s.
		task.onGarbagepickBtn();
		Wait(2.7f);
		Assert.True(task.garageCam.activeSelf && task.dumyTruck.activeSelf && task.Tyres1.activeSelf && task.Tyres4.activeSelf);
		Assert.False(task.playerTruck.activeSelf);
		Wait(7.1f);
		Assert.True(win.winPanel.activeSelf);
	}

	[Fact]
	public void CarWashTurnsTheRollersClearsTheDirtAndWinsAt13Seconds()
	{
		var wash = Hidden(Add<level10Working>("Wash"));
		var win = Hidden(Add<winScript>("Wash", false));
		var r1 = Add<RotateScript>("roller1", false);
		var r2 = Add<RotateScript>("roller2", false);
		var r3 = Add<newRotation>("roller3", false);
		foreach (var shown in new[] { wash.roller1, wash.roller2, wash.roller3, wash.dirt1, wash.dirt2, wash.dirt3, wash.dirt4 })
			shown.SetActive(true);
		// Entry needs a Player contact. Paying starts all three rollers; dirt1 is gone by 3.1 s
		// while dirt2 remains, all dirt is gone by 10.1 s, and the win comes between 10.1 and 13.1
		// s.
		Touch(wash, "OnTriggerEnter", "Player");
		Assert.True(wash.buttonToEnter.activeSelf);
		wash.onClickEnterBtn();
		Wait(2.7f);
		Assert.True(wash.dummyCar.activeSelf && wash.dirtGameObj.activeSelf && wash.instPanel.activeSelf);
		wash.onClickPayBtn();
		Assert.True(r1.enabled && r2.enabled && r3.enabled);
		Wait(3.1f);
		Assert.True(r1.transform.localEulerAngles.y > 0 && r2.transform.localEulerAngles.y > 0);
		Assert.True(r3.transform.localEulerAngles.z > 0);
		Assert.False(wash.dirt1.activeSelf);
		Assert.True(wash.dirt2.activeSelf);
		Wait(7);
		Assert.False(wash.dirt2.activeSelf || wash.dirt3.activeSelf || wash.dirt4.activeSelf);
		Assert.False(win.winPanel.activeSelf);
		Wait(3);
		Assert.True(win.winPanel.activeSelf);
	}

	[Fact]
	public void GateSwapsThePersonForTheTruckThenTheTaskPanelStartsTheTimer()
	{
		var gate = Hidden(Add<GateCollision>("Gate"));
		gate.PlayerPerson.SetActive(true);
		Touch(gate, "OnTriggerEnter", "Player");
		Assert.True(gate.intoTruckBtn.activeSelf);
		// The panel shows at once and the truck swap happens by 2.7 s. The task panel follows
		// between 2.7 and 3.7 s and, once closed, starts the car controls and the timer.
		gate.onBtnClick();
		Assert.True(gate.Panel.activeSelf);
		Wait(2.7f);
		Assert.True(gate.PlayerTruck.activeSelf && gate.driver.activeSelf);
		Assert.False(gate.PlayerPerson.activeSelf || gate.Panel.activeSelf || gate.thiscollider.activeSelf);
		Assert.False(gate.Taskpanel1.activeSelf);
		Wait(1);
		Assert.True(gate.Taskpanel1.activeSelf && gate.instText.activeSelf);
		gate.OnTaskpanelDisable();
		Assert.True(gate.carCntrl.activeSelf && gate.timer.activeSelf);
		Assert.False(gate.Taskpanel1.activeSelf);
	}

	[Fact]
	public void StartHelpersSetUpTheLevel()
	{
		var inst = Hidden(Add<startInstRuctionPanel>("Level"));
		inst.carCntrols.SetActive(true);
		inst.timer.SetActive(true);
		var things = Hidden(Add<thingsOnStarting>("Level"));
		var truck = Add<vehicleonStartwithPos>("Level");
		var trucks = Add<OnStartTrucksPosition>("Level");
		var env = Add<EnvDeactivate>("Level");
		var dirt = Hidden(Add<DirtOnstart>("Level"));
		var cam = Add<CamController>("Level");
		Engine.Frame();
		Assert.True(inst.instPanel.activeSelf && inst.inst.activeSelf);
		Assert.False(inst.carCntrols.activeSelf || inst.timer.activeSelf);
		Assert.True(things.cameraRcc.activeSelf && dirt.dirt.activeSelf);
		// The fixed start values are the truck at z -122.37 facing -90, and truckL8 at x -623. The
		// simple camera is off within 1 s.
		Assert.Equal(-122.37f, truck.truck.transform.localPosition.z);
		Assert.Equal(-90f, truck.truck.transform.localEulerAngles.y);
		Assert.Equal(-623f, trucks.truckL8.transform.localPosition.x);
		Assert.False(env.city.activeSelf || env.terrain.activeSelf);
		Assert.True(cam.simPleCam.activeSelf);
		Wait(1);
		Assert.False(cam.simPleCam.activeSelf);
		inst.onClickBtn();
		Assert.True(inst.timer.activeSelf && inst.carCntrols.activeSelf);
		Assert.False(inst.instPanel.activeSelf);
	}

	[Fact]
	public void MissionTextAnimationAndAimCube()
	{
		var text = Add<AnimatedText>("Mission");
		text.MissionStateMent = new[] { "Go" };
		// The first letter appears between 0.08 and 0.13 s, and the whole "Go" by 0.63 s.
		Wait(0.08f);
		Assert.Equal("", text.TextArea.text);
		Wait(0.05f);
		Assert.Equal("G", text.TextArea.text);
		Wait(0.5f);
		Assert.Equal("Go", text.TextArea.text);
		var anim = Add<Animator>("Truck", false);
		Add<EnableAnim>("Truck").onClickAnim();
		Assert.True(anim.enabled);
		var cube = Add<AimcubeDestroy>("Aimcube");
		// Only the Player tag destroys the aim cube; a Car contact leaves it.
		Touch(cube, "OnTriggerEnter", "Car");
		Assert.NotNull(Engine.Find("Aimcube"));
		Touch(cube, "OnTriggerEnter", "Player");
		Assert.Null(Engine.Find("Aimcube"));
	}
}
