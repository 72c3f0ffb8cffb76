/*
 * Starts races from the menu and checks the car, the HUD, damage, crashes, finishes and payouts
 * through the BasicModuleTrack statics, scene objects and the prefs file. Holding left is the gas
 * and holding right the brake, while hit, fall, coin and finish stand for collisions and triggers.
 * Payouts reach BasicModule.credit only after the result panel is clicked and the menu has run a
 * frame.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

public class ZaezdTests : Igrok
{
	/// <summary>From the menu into Track_1, and through the countdown when asked.</summary>
	string Zaezd(bool posleStarta, params string[] hranimoe)
	{
		Zapusk(hranimoe);
		// One frame stops at the start of the countdown; 5.1 seconds carries it past START, which
		// the countdown test reaches at 1.5 + 3.6.
		return K("click KnopkaStart", posleStarta ? "wait 5.1" : "frames 1");
	}

	static float Skorost() { return BasicModuleTrack.carSpeedD; }

	static GameObject O(string imia) { return Engine.Find(imia); }

	[Fact]
	public void RaceTakesTheMenuChoices()
	{
		Zaezd(false, "vibranMotor 3", "vibranTormoz 2", "vremiaSutok 2", "rekordTrackN1 500");
		// Engine level 3 gives torque 2800 and a cap of 27, brake level 2 gives 2650, and at night
		// the record is read from the N table.
		Assert.Equal(2800, BasicModuleTrack.krutMoment);
		Assert.Equal(27, BasicModuleTrack.maxSpeed);
		Assert.Equal(2650, BasicModuleTrack.tormMoment);
		Assert.Equal(500, BasicModuleTrack.rekordTime);
		Assert.True(O("WaterNoch").activeSelf);
		Assert.False(O("WaterDen").activeSelf);
		Assert.True(O("CarFars").activeSelf);
		Assert.False(O("Solnce").activeSelf);
		Assert.Equal("PriborNoch", O("PriborInd").GetComponent<Renderer>().material.name);
		Assert.True(O("EffektSvet").activeSelf);
		Assert.True(O("carAudio").activeSelf);
	}

	[Fact]
	public void CountdownShowsFiveToOneThenStartsTheClock()
	{
		string vivod = Zaezd(false);
		Assert.Equal("5", Ekran()["textStart"]);
		Assert.True(O("svet_LK").GetComponent<Renderer>().enabled);
		// The count drops once a second from 5, and the timer stays at zero until START.
		Assert.Contains("sound otschetSound", K("wait 1.5"));
		Assert.Equal("4", Ekran()["textStart"]);
		Assert.Equal("00:00.0", Ekran()["TextTimer"]);
		Assert.Contains("sound startSound", K("wait 3.6"));
		Assert.Equal("START", Ekran()["textStart"]);
		Assert.True(O("svet_LZ").GetComponent<Renderer>().enabled);
		K("wait 2");
		Assert.StartsWith("00:02", Ekran()["TextTimer"]);
	}

	[Fact]
	public void GasBeforeTheStartOnlyRevs()
	{
		Zaezd(false);
		K("hold left", "wait 2");
		// Before START the car stays at its spawn point, while the tachometer needle still moves.
		Assert.Equal(new Vector3(0, 1, 0).ToString(), O("car").transform.position.ToString());
		Assert.NotEqual(0, O("StrelkaTahometr").transform.localRotation.eulerAngles.z);
	}

	[Fact]
	public void GasDrivesSteersAndShowsTheSpeedUpToTheEngineCap()
	{
		Zaezd(true);
		K("key C", "hold left", "wait 4");
		float skorost = Skorost();
		Assert.InRange(skorost, 30, 40);
		// The speed needle turns back from 360 by 2 degrees per unit of speed, and the sun stays
		// 80 units ahead of the car.
		Assert.Equal(360 - skorost * 2, O("StrelkaSpeed").transform.localRotation.eulerAngles.z, 0);
		Assert.Equal(Mathf.RoundToInt(skorost).ToString(), Ekran()["Speed_Ind"]);
		Assert.StartsWith("00:04", Ekran()["Time_Ind"]);
		Vector3 car = O("car").transform.position;
		Assert.Equal(car.z + 80, O("Solnce").transform.position.z, 1);

		// The mouse at x 100, left of the 640 centre, turns the wheel to 70 degrees and the car's
		// heading into 270 to 359.
		K("mouse 100 360", "frames 3");
		Assert.Equal(70, O("Rul").transform.localRotation.eulerAngles.z, 0);
		Assert.InRange(O("car").transform.rotation.eulerAngles.y, 270, 359);

		K("mouse 640 360", "wait 10");
		// With the wheel centred, the speed settles at 82.8 on the default engine; level 8 gives
		// 133.2.
		Assert.Equal(82.8f, Skorost(), 1);
	}

	[Fact]
	public void TopSpeedRisesWithTheEngineLevel()
	{
		Zaezd(true, "vibranMotor 8");
		K("hold left", "wait 20");
		Assert.Equal(133.2f, Skorost(), 1);
	}

	[Fact]
	public void BrakeStopsTheCarAndBothButtonsReverse()
	{
		Zaezd(true);
		// The brake stops the car; with it still held, holding left as well drives backwards at a
		// third of 82.8.
		K("hold left", "wait 3", "release left", "hold right", "wait 5");
		Assert.Equal(0, Skorost());
		K("hold left", "wait 10");
		Assert.Equal(-82.8f / 3, Skorost(), 1);
	}

	[Fact]
	public void CameraModeSwitchesAndIsKeptForTheNextRace()
	{
		Zaezd(true);
		K("key C");
		Assert.Equal(1, BasicModuleTrack.rejimCamera);
		Assert.Equal("MaterialNar", O("KuzovMat").GetComponent<Renderer>().material.name);
		Assert.True(Ekran().ContainsKey("Fon_Ind"));

		// x 580 at y 370 answers YES to the stop prompt and returns to the menu, where the camera
		// mode is stored.
		K("key Escape", "click TextExit 580 370", "wait 1");
		Assert.Equal(1, Hranitsia("rejimCamera"));
		K("click KnopkaStart", "frames 2");
		Assert.Equal(1, BasicModuleTrack.rejimCamera);
		K("key C");
		Assert.Equal("MaterialKab", O("KuzovMat").GetComponent<Renderer>().material.name);
		Assert.False(Ekran().ContainsKey("Fon_Ind"));

		// and in the first race of a new run of the program
		string papka = Directory.CreateTempSubdirectory().FullName;
		// The second process runs in a scratch folder holding the copied PlayerPrefs.txt, so its
		// first race sees the saved camera mode.
		File.Copy(prefs, Path.Combine(papka, "PlayerPrefs.txt"));
		ProcessStartInfo zapusk = new ProcessStartInfo("dotnet", typeof(Igra).Assembly.Location) { WorkingDirectory = papka, RedirectStandardInput = true, RedirectStandardOutput = true };
		using (Process programma = Process.Start(zapusk))
		{
			programma.StandardInput.Write("wait 6\nclick KnopkaStart\nframes 2\nlook KuzovMat\nquit\n");
			Assert.Contains("material MaterialNar", programma.StandardOutput.ReadToEnd());
		}
		Directory.Delete(papka, true);
	}

	[Fact]
	public void HardHitDamagesTheCarAndTheMenuPricesTheRepair()
	{
		Zaezd(true);
		K("hold left", "wait 2");
		// After two seconds of gas the hit adds one damage level, which the menu prices at 80.
		Assert.Contains("sound udarSound", K("hit", "wait 0.2"));
		Assert.Equal(1, BasicModuleTrack.flagPovrejden);
		K("key Escape", "click TextExit 580 370", "wait 1");
		Assert.Equal("REPEAT / $80", Ekran()["TextKnRepeat"]);
	}

	[Fact]
	public void SlowHitsDoNoDamageAndDamageStopsAtTen()
	{
		Zaezd(true, "flagPovrejden 9");
		K("hold left", "wait 0.5");
		// After half a second the car is too slow to be damaged; the two faster hits leave damage
		// capped at 10.
		Assert.DoesNotContain("udarSound", K("hit", "wait 0.2"));
		Assert.Equal(9, BasicModuleTrack.flagPovrejden);
		for (int i = 0; i < 2; i++)
		{
			K("hold right", "wait 1", "release right", "wait 3", "hit", "wait 0.2");
		}
		Assert.Equal(10, BasicModuleTrack.flagPovrejden);
	}

	[Fact]
	public void CrashIntoWaterEndsTheRaceAndPaysTheBonusCoins()
	{
		Zaezd(true, "credit 10");
		K("hold left", "wait 1", "coin");
		// The splash switches the car audio off at once, but the game-over panel waits four
		// seconds and then freezes time.
		Assert.Contains("sound vspleskSound", K("fall"));
		Assert.True(O("objectPlain").activeSelf);
		Assert.False(O("carAudio").activeSelf);
		Assert.False(Ekran().ContainsKey("PanelAvaria"));

		K("wait 4");
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("GAME OVER !", Ekran()["TextNameAvaria"]);
		Assert.Contains("1 BONUS COINS", Ekran()["TextAvaria"]);
		Assert.Contains("scene Menu", K("click PanelAvaria", "frames 1"));
		Assert.Equal(11, BasicModule.credit);
	}

	[Fact]
	public void EscapePausesAndAsksNoResumesYesReturnsWithTheBonusCoins()
	{
		Zaezd(true, "credit 10");
		K("hold left", "wait 1", "coin", "key Escape");
		// Escape freezes time; x 700 answers NO and resumes, and x 580 answers YES and leaves for
		// the menu.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("STOP THE RACE", Ekran()["TextNameExit"]);
		Assert.Contains("1 BONUS COINS", Ekran()["TextExit"]);

		K("click TextExit 700 370");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Ekran().ContainsKey("PanelExit"));
		Assert.True(O("carAudio").activeSelf);

		K("key Escape");
		Assert.Contains("scene Menu", K("click TextExit 580 370"));
		K("frames 1");
		Assert.Equal(11, BasicModule.credit);
	}

	[Fact]
	public void GasHeldAgainstABarrierShowsTheStuckHint()
	{
		Zaezd(true);
		// The hint appears between 2.5 and 3.5 seconds of gas against the barrier.
		K("hold left", "wait 1", "hit", "wait 2.5");
		Assert.False(Ekran().ContainsKey("TextZastrial"));
		K("wait 1");
		Assert.StartsWith("If the car is stuck", Ekran()["TextZastrial"]);
	}

	[Fact]
	public void FinishPaysSpeedAndBonusCoinsAndStoresTheTime()
	{
		Zaezd(true, "credit 10");
		K("hold left", "wait 3", "coin", "finish", "release left");
		int speedCoins = BasicModuleTrack.speedCoins;
		// Three seconds of gas earn 25 to 30 speed coins, and the credit adds the one bonus coin
		// to them.
		Assert.InRange(speedCoins, 25, 30);
		Assert.False(Ekran().ContainsKey("PanelFinish"));
		K("wait 5");
		var ekran = Ekran();
		Assert.Equal("F I N I S H", ekran["TextNameFinish"]);
		Assert.Contains("YOUR WIN " + (speedCoins + 1) + " COINS", ekran["TextFinish"]);
		// Against the stored default of 100000 no cup is shown, yet the time is still written as
		// the record.
		Assert.False(ekran.ContainsKey("Kubok"));
		int vremia = BasicModuleTrack.vremiaZaezda;

		Assert.Contains("scene Menu", K("click PanelFinish", "frames 1"));
		Assert.Equal(10 + speedCoins + 1, BasicModule.credit);
		Assert.Equal(vremia, Hranitsia("rekordTrack1"));
		Assert.StartsWith("BEST RESULT 0:", Ekran()["TextResultTrack"]);
	}

	[Fact]
	public void BeatenRecordShowsTheCupAndPaysItsCoins()
	{
		Zaezd(true, "rekordTrack1 500");
		K("hold left", "wait 2", "finish", "release left", "wait 5");
		// A 500 record on track 1 pays 100 record coins when beaten; on track 9 it pays 300.
		Assert.Equal(100, BasicModuleTrack.recordCoins);
		Assert.StartsWith("Record improved on:", Ekran()["Kubok"]);
		Assert.Equal("texture textureEng100", Ekran()["RecordCoins"]);
		int speedCoins = BasicModuleTrack.speedCoins;
		K("click PanelFinish", "frames 1");
		Assert.Equal(speedCoins + 100, BasicModule.credit);
		Assert.InRange(Hranitsia("rekordTrack1"), 1, 499);
	}

	[Fact]
	public void RecordCoinsGrowEveryFourTracks()
	{
		Zaezd(true, "vibranTrack 9", "kuplenTrack9 1", "rekordTrack9 500");
		K("hold left", "wait 1", "finish");
		Assert.Equal(300, BasicModuleTrack.recordCoins);
	}

	[Fact]
	public void SlowerTimeKeepsTheRecordAndPaysNoRecordCoins()
	{
		Zaezd(true, "rekordTrack1 10");
		K("hold left", "wait 2", "finish", "release left", "wait 5");
		// A record of 10 is faster than this finish, so it stays and no record coins are paid.
		Assert.Equal(0, BasicModuleTrack.recordCoins);
		Assert.False(Ekran().ContainsKey("Kubok"));
		K("click PanelFinish", "frames 1");
		Assert.Equal(10, Hranitsia("rekordTrack1"));
	}

	[Fact]
	public void NightTimeLandsInTheNightTableOnly()
	{
		Zaezd(true, "vremiaSutok 2");
		K("hold left", "wait 2", "finish", "release left", "wait 5", "click PanelFinish", "frames 1");
		// At night the time goes to rekordTrackN1, and the day table keeps its default of 100000.
		Assert.InRange(Hranitsia("rekordTrackN1"), 1, 99999);
		Assert.Equal(100000, Hranitsia("rekordTrack1"));
	}

	[Fact]
	public void NoFinishAfterACrash()
	{
		Zaezd(true);
		K("hold left", "wait 1", "fall", "finish");
		// After a fall into the water, the finish trigger no longer sets flagFinish.
		Assert.False(BasicModuleTrack.flagFinish);
	}

	[Fact]
	public void EachBonusCoinCountsOnce()
	{
		Zaezd(true);
		for (int i = 0; i < 5; i++) K("coin");
		Assert.Equal(5, BasicModuleTrack.bonusCoins);
		Assert.False(O("Moneta1").activeSelf);
		// A collected coin is hidden, and after these five the coin command finds nothing.
		Assert.Equal("nothing to coin\n", K("coin"));
		Assert.Equal(5, BasicModuleTrack.bonusCoins);
	}

	[Fact]
	public void SceneryTurnsAndTheHammerSoundsWhenHit()
	{
		Zaezd(true);
		float melnica = O("MotorMelnica").transform.rotation.eulerAngles.z;
		Quaternion vetriak = O("Vetriak").transform.rotation;
		K("wait 1");
		// The windmill motor turns 30 degrees a second.
		Assert.Equal(melnica + 30, O("MotorMelnica").transform.rotation.eulerAngles.z, 0);
		Assert.NotEqual(vetriak.y, O("Vetriak").transform.rotation.y);
		Assert.Contains("sound molotSound", K("hit MotorMolot1"));
	}
}
