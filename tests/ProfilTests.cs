/*
 * Checks the defaults a fresh profile stores, and that a saved credit is read back on the next
 * start.
 */
using UnityEngine;
using Xunit;

public class ProfilTests : Igrok
{
	[Fact]
	public void FreshProfileStoresDefaultsAndSavedCreditSurvivesRestart()
	{
		Zapusk();
		Assert.Equal(0, BasicModule.credit);
		Assert.Equal(1, Hranitsia("kuplenTrack1"));
		Assert.Equal(0, Hranitsia("kuplenTrack2"));
		Assert.Equal(1, Hranitsia("vibranMotor"));
		Assert.Equal(100000, Hranitsia("rekordTrack1"));

		BasicModule.credit = 700;
		BasicModule.saveDan = true;
		K("frames 1");
		// Zeroing the static first shows that the 700 comes back from the file.
		BasicModule.credit = 0;
		Zapusk();
		Assert.Equal(700, BasicModule.credit);
		Assert.Equal("700", Ekran()["TextCredit"]);
	}
}
