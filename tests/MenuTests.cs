/*
 * Drives the main menu with scripted clicks, keys and waits, then checks the screen, the
 * BasicModule statics and the test's own PlayerPrefs file. Zapusk seeds the profile with "key
 * value" lines and waits past the splash. A click with coordinates lands on a spot inside a
 * prompt, so the same object answers YES or NO by its x and ignores clicks outside its answer row.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Igrok
{
	[Fact]
	public void SplashShowsItsPictureAndLoadsMenuAfterFiveSeconds()
	{
		Igra.Start(prefs);
		Assert.Equal("texture Zastavka", Ekran()["Zastavka"]);
		// Igra.Start is called without Zapusk's wait, so the clock is still on the splash: 4.9
		// seconds is not enough, and 0.2 more passes five.
		Assert.DoesNotContain("scene Menu", K("wait 4.9"));
		Assert.Contains("scene Menu", K("wait 0.2"));
	}

	[Fact]
	public void RaceCoinsFoldIntoCreditAndAreSaved()
	{
		Zapusk("credit 100");
		// Race coins arrive in dobAllCoins, and one menu frame moves them into credit (100 + 45 =
		// 145), clears the field and saves the result.
		BasicModule.dobAllCoins = 45;
		K("frames 1");
		Assert.Equal(0, BasicModule.dobAllCoins);
		Assert.Equal(145, Hranitsia("credit"));
	}

	[Fact]
	public void EscapeAsksToExitNoClosesYesQuits()
	{
		Zapusk();
		K("key Escape");
		Assert.Equal("EXIT GAME? /  / YES   NO", Ekran()["MenyExitGame"]);
		Assert.True(Ekran().ContainsKey("Podlojka"));

		// At y 380, x 700 hits NO and x 560 hits YES; NO closes the prompt without quitting.
		K("click MenyExitGame 700 380");
		Assert.False(Ekran().ContainsKey("MenyExitGame"));
		Assert.False(Engine.QuitRequested);

		K("key Escape");
		Assert.Contains("quit", K("click MenyExitGame 560 380"));
	}

	[Fact]
	public void ExitPromptOutsideItsAnswerRowDoesNothing()
	{
		Zapusk();
		// y 200 and y 500 lie above and below the answer row, so neither click closes the prompt.
		K("key Escape", "click MenyExitGame 560 200", "click MenyExitGame 700 500");
		Assert.True(Ekran().ContainsKey("MenyExitGame"));
		Assert.False(Engine.QuitRequested);
	}

	[Fact]
	public void TabsSwitchMenusAndMoveTheMarker()
	{
		Zapusk();
		// The marker sits at x 0.38 under the track tab and at 0.62 under tuning, and the chosen
		// tab is saved as vidMeny.
		Assert.Equal(0.38f, Engine.Find("Marker").transform.position.x);
		K("click KnopkaTuning");
		Assert.Equal(2, BasicModule.vidMeny);
		Assert.Equal(0.62f, Engine.Find("Marker").transform.position.x);
		Assert.True(Ekran().ContainsKey("PanelMotor"));
		Assert.False(Ekran().ContainsKey("ImageTrack"));

		K("click KnopkaTrack");
		Assert.Equal(1, BasicModule.vidMeny);
		Assert.Equal(0.38f, Engine.Find("Marker").transform.position.x);
		Assert.Equal(1, Hranitsia("vidMeny"));
	}

	[Fact]
	public void ArrowsPageTracksBetweenOneAndEighteen()
	{
		Zapusk();
		// Track 1 is the lowest, so the left arrow keeps it; later, twenty right clicks stop at
		// 18.
		K("click StrelkaLTrack");
		Assert.Equal(1, BasicModule.vibranTrack);
		K("click StrelkaRTrack");
		var ekran = Ekran();
		Assert.Equal("ABRUPT BENDS", ekran["TextNameTrack"]);
		Assert.Equal("texture textureTrack2", ekran["ImageTrack"]);
		// Track 2 costs 1500 and a fresh profile has no credit, so the panel refuses and Start
		// reads CLOSED.
		Assert.Equal("1500", ekran["TextCenaTrack"]);
		Assert.True(ekran.ContainsKey("MonetaTrack"));
		Assert.Equal("NOT ENOUGH COINS TO OPEN THE TRACK", ekran["TextPokupkaTrack"]);
		Assert.Equal("CLOSED", ekran["TextKnStart"]);

		for (int i = 0; i < 20; i++) K("click StrelkaRTrack");
		Assert.Equal(18, BasicModule.vibranTrack);
		Assert.Equal("ADRENALIN", Ekran()["TextNameTrack"]);
	}

	[Fact]
	public void BuyingATrackPaysItsPriceAndOwnsIt()
	{
		Zapusk("credit 2000");
		K("click StrelkaRTrack");
		Assert.Equal("CLICK HERE TO OPEN THE RACE TRACK", Ekran()["TextPokupkaTrack"]);
		Assert.Contains("sound kassaSound", K("click PanelPokupkaTrack", "frames 1"));
		// 2000 - 1500 = 500 is left after the purchase.
		Assert.Equal(500, BasicModule.credit);
		Assert.Equal(1, Hranitsia("kuplenTrack2"));
		Assert.Equal("TRACK IS AVAILABLE", Ekran()["TextResultTrack"]);
		Assert.Equal("START", Ekran()["TextKnStart"]);
	}

	[Fact]
	public void TooLittleCreditBuysNoTrack()
	{
		Zapusk("credit 1499");
		K("click StrelkaRTrack", "click PanelPokupkaTrack", "frames 1");
		Assert.Equal(1499, BasicModule.credit);
		Assert.Equal(0, BasicModule.kuplenTrack2);
		Assert.Equal("CLOSED", Ekran()["TextKnStart"]);
	}

	[Fact]
	public void StartLoadsAnOwnedTrackAndNothingForAClosedOne()
	{
		Zapusk();
		K("click StrelkaRTrack");
		// A closed track loads no scene even after a frame, while the owned track 1 loads Track_1.
		Assert.DoesNotContain("scene", K("click KnopkaStart", "frames 1"));
		K("click StrelkaLTrack");
		Assert.Contains("scene Track_1", K("click KnopkaStart"));
	}

	[Fact]
	public void DayAndNightButtonsSetTheTimeOfDay()
	{
		Zapusk();
		float den = Engine.Find("Marker2").transform.position.x;
		K("click KnopkaNoch");
		Assert.Equal(2, BasicModule.vremiaSutok);
		// 2 is night and 1 is day, and the second marker returns to its day position.
		Assert.Equal(2, Hranitsia("vremiaSutok"));
		Assert.NotEqual(den, Engine.Find("Marker2").transform.position.x);
		K("click KnopkaDen");
		Assert.Equal(1, BasicModule.vremiaSutok);
		Assert.Equal(den, Engine.Find("Marker2").transform.position.x);
	}

	[Fact]
	public void SoundOffSilencesEveryClick()
	{
		Zapusk();
		// The first click turns sound off, so neither it nor the three after it print a sound
		// line; the click that turns sound back on plays clickSound.
		Assert.DoesNotContain("sound", K("click KnopkaSound", "click KnopkaTuning", "click PanelMotor", "click TextOpisTuningOk"));
		Assert.Equal(0, Hranitsia("soundOn"));
		Assert.Equal("texture SoundOff", Ekran()["KnopkaSound"]);
		Assert.Contains("sound clickSound", K("click KnopkaSound"));
		Assert.Equal(1, BasicModule.soundOn);
	}

	[Fact]
	public void RepairPaysEightyADamageLevel()
	{
		Zapusk("credit 200", "flagPovrejden 2");
		// Repair costs 80 per damage level: 2 x 80 = 160, which leaves 200 - 160 = 40, and the
		// button goes once the damage is 0.
		Assert.Equal("REPEAT / $160", Ekran()["TextKnRepeat"]);
		Assert.Contains("sound kupilSound", K("click KnopkaRepear", "frames 1"));
		Assert.Equal(40, BasicModule.credit);
		Assert.Equal(0, Hranitsia("flagPovrejden"));
		Assert.False(Ekran().ContainsKey("KnopkaRepear"));
	}

	[Fact]
	public void RepairWithTooLittleCreditOnlyPlaysItsSound()
	{
		Zapusk("credit 100", "flagPovrejden 2");
		// 100 is below the 160 price, so only maloDSound plays.
		Assert.Contains("sound maloDSound", K("click KnopkaRepear"));
		Assert.Equal(100, BasicModule.credit);
		Assert.Equal(2, BasicModule.flagPovrejden);
	}

	[Fact]
	public void UpgradeYesPaysAndFitsTheNextLevel()
	{
		Zapusk("credit 5000");
		K("click KnopkaTuning", "click PanelMotor");
		var ekran = Ekran();
		Assert.Equal("ENGINE UPGRADE", ekran["TextNameTuning"]);
		Assert.Equal("MAKE UPGRADE? / YES          NO", ekran["TextPodTuning"]);
		// x 550 at y 300 answers YES; the engine upgrade costs 5000 - 4200 = 800, and buying level
		// 2 also fits it.
		Assert.Contains("sound kassaSound", K("click TextOpisTuningOk 550 300", "frames 1"));
		Assert.Equal(4200, BasicModule.credit);
		Assert.Equal(2, Hranitsia("kuplenMotor"));
		Assert.Equal(2, Hranitsia("vibranMotor"));
		Assert.Equal("texture textureInd2", Ekran()["IndKupMotor"]);
		Assert.Equal("950", Ekran()["TextMotor"]);
		Assert.False(Ekran().ContainsKey("PanelTuning"));
	}

	[Fact]
	public void UpgradeNoOrAClickOutsideTheAnswersBuysNothing()
	{
		Zapusk("credit 5000");
		// The click at y 500 misses the answers and leaves the brake prompt open with
		// okPokupkaTormoz set; x 700 at y 300 answers NO and clears it.
		K("click KnopkaTuning", "click PanelTormoz", "click TextOpisTuningOk 550 500");
		Assert.True(BasicModule.okPokupkaTormoz);
		K("click TextOpisTuningOk 700 300");
		Assert.False(BasicModule.okPokupkaTormoz);
		Assert.Equal(5000, BasicModule.credit);
		Assert.Equal(1, BasicModule.kuplenTormoz);
	}

	[Fact]
	public void UpgradeWithTooLittleCreditSaysSoAndAClickCloses()
	{
		// 799 is one short of the 800 engine price, so the prompt becomes a notice that the next
		// click in it dismisses.
		Zapusk("credit 799");
		K("click KnopkaTuning", "click PanelMotor");
		Assert.Equal("- NOT ENOUGH COINS TO BUY - / CLICK TO CONTINUE", Ekran()["TextPodTuning"]);
		K("click TextOpisTuningOk 550 300");
		Assert.False(Ekran().ContainsKey("TextPodTuning"));
		Assert.Equal(799, BasicModule.credit);
		Assert.Equal(1, BasicModule.kuplenMotor);
	}

	[Fact]
	public void ArrowsChooseAFittedLevelWithinTheOwnedOnes()
	{
		Zapusk("kuplenShina 3", "vibranShina 3");
		// The owned level 3 is the ceiling, so up stays at 3; three downs stop at 1, and the
		// indicators show fitted 1 and owned 3.
		K("click KnopkaTuning", "click StrelkaUpShina");
		Assert.Equal(3, BasicModule.vibranShina);
		K("click StrelkaDownShina", "click StrelkaDownShina", "click StrelkaDownShina");
		Assert.Equal(1, BasicModule.vibranShina);
		Assert.Equal("texture textureInd1", Ekran()["IndVibShina"]);
		Assert.Equal("texture textureInd3", Ekran()["IndKupShina"]);
		K("click StrelkaUpShina");
		Assert.Equal(2, Hranitsia("vibranShina"));
	}

	[Fact]
	public void CreditAndTheScrollingInfoAreShown()
	{
		Zapusk("credit 1234");
		var ekran = Ekran();
		Assert.Equal("1234", ekran["TextCredit"]);
		Assert.True(ekran.ContainsKey("MonetaCredit"));
		Assert.True(ekran.ContainsKey("PanelInfo"));
		Assert.Equal("INFORMATION", ekran["TextNameInfo"]);
		Assert.StartsWith("CAR CONTROL:", ekran["TextInfo"]);
		float x = Engine.Find("TextInfo").GetComponent<GUIText>().pixelOffset.x;
		K("wait 1");
		// The info line scrolls left 250 pixels a second, checked to one decimal place.
		Assert.Equal(x - 250, Engine.Find("TextInfo").GetComponent<GUIText>().pixelOffset.x, 1);
	}

	[Theory]
	[InlineData("ru_RU.UTF-8", "ТРАССА")]
	[InlineData("de_DE.UTF-8", "TRACK")]
	public void RussianUkrainianOrBelarusianSystemsGetRussianTexts(string lang, string trassa)
	{
		string lcAll = Environment.GetEnvironmentVariable("LC_ALL"), langBylo = Environment.GetEnvironmentVariable("LANG");
		// LC_ALL would override LANG, so it is cleared; both are restored in finally because the
		// environment belongs to the whole process.
		Environment.SetEnvironmentVariable("LC_ALL", null);
		Environment.SetEnvironmentVariable("LANG", lang);
		try
		{
			Zapusk();
			Assert.Equal(trassa, Ekran()["TextKnTrack"]);
		}
		finally
		{
			Environment.SetEnvironmentVariable("LC_ALL", lcAll);
			Environment.SetEnvironmentVariable("LANG", langBylo);
		}
	}
}
