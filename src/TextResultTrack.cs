/*
 * Shows the best time of the selected track in a legacy GUIText label while BasicModule.vidMeny is
 * 1. Start scales the label's font size and vertical pixel offset from a 1280x720 reference to the
 * current screen, then caches the component. Each Update does three things in order. It splits all
 * 20 records of the table chosen by BasicModule.vremiaSutok (rekordTrack1..20 for 1,
 * rekordTrackN1..20 for 2) into minutes, seconds and a last digit. It turns the label on or off
 * only when the menu state changes. It then writes a Russian or English text for the track in
 * BasicModule.vibranTrack. All inputs are static BasicModule fields read every frame, and the
 * shown code writes none of them back.
 */
using System;
using UnityEngine;

[Serializable]
public class TextResultTrack : MonoBehaviour
{
	/// <summary>
	/// Visibility wanted in the current frame. It is set true exactly when BasicModule.vidMeny is 1
	/// and false otherwise. It is compared with sost_Object_Tek so that the GUIText enabled flag is
	/// written only when the two differ.
	/// </summary>
	private bool sost_Object_New;

	/// <summary>
	/// Visibility last applied to the GUIText. Both flags start false. If vidMeny is not 1 from the
	/// first frame, no write happens and the component keeps the enabled state it had in the scene;
	/// the first write comes when vidMeny becomes 1. After the toggle step in Update this flag
	/// always equals sost_Object_New, so a true value also means vidMeny is 1 in this very frame.
	/// </summary>
	private bool sost_Object_Tek;

	/// <summary>
	/// Whole-unit part of each track's record: the raw record divided by 10 with the remainder
	/// dropped, e.g. 1234 gives 123. Fields 1 to 20 belong to the same-numbered track of whichever
	/// table vremiaSutok selects. They are overwritten every frame while vidMeny is 1 and keep
	/// their last values otherwise.
	/// </summary>
	private int vremiaAllS1T;

	private int vremiaAllS2T;

	private int vremiaAllS3T;

	private int vremiaAllS4T;

	private int vremiaAllS5T;

	private int vremiaAllS6T;

	private int vremiaAllS7T;

	private int vremiaAllS8T;

	private int vremiaAllS9T;

	private int vremiaAllS10T;

	private int vremiaAllS11T;

	private int vremiaAllS12T;

	private int vremiaAllS13T;

	private int vremiaAllS14T;

	private int vremiaAllS15T;

	private int vremiaAllS16T;

	private int vremiaAllS17T;

	private int vremiaAllS18T;

	private int vremiaAllS19T;

	/// <summary>
	/// Track 20 is the highest slot. A vibranTrack outside 1..20 matches none of the display blocks
	/// in Update, so the label keeps whatever text an earlier frame left in it.
	/// </summary>
	private int vremiaAllS20T;

	/// <summary>
	/// Minute part: the whole-unit part divided by 60 with the remainder dropped, e.g. 123 gives 2.
	/// No upper cap is applied, so a whole-unit part of 3600 gives 60 minutes rather than wrapping.
	/// </summary>
	private int vremiaM1T;

	private int vremiaM2T;

	private int vremiaM3T;

	private int vremiaM4T;

	private int vremiaM5T;

	private int vremiaM6T;

	private int vremiaM7T;

	private int vremiaM8T;

	private int vremiaM9T;

	private int vremiaM10T;

	private int vremiaM11T;

	private int vremiaM12T;

	private int vremiaM13T;

	private int vremiaM14T;

	private int vremiaM15T;

	private int vremiaM16T;

	private int vremiaM17T;

	private int vremiaM18T;

	private int vremiaM19T;

	private int vremiaM20T;

	/// <summary>
	/// Seconds left after the minutes are removed, 0..59 for a non-negative record, e.g. 123 - 2 *
	/// 60 = 3. The label prints the value without zero padding, so it appears as 3, not 03.
	/// </summary>
	private int vremiaS1T;

	private int vremiaS2T;

	private int vremiaS3T;

	private int vremiaS4T;

	private int vremiaS5T;

	private int vremiaS6T;

	private int vremiaS7T;

	private int vremiaS8T;

	private int vremiaS9T;

	private int vremiaS10T;

	private int vremiaS11T;

	private int vremiaS12T;

	private int vremiaS13T;

	private int vremiaS14T;

	private int vremiaS15T;

	private int vremiaS16T;

	private int vremiaS17T;

	private int vremiaS18T;

	private int vremiaS19T;

	private int vremiaS20T;

	/// <summary>
	/// Last digit of the raw record: the record minus ten times its whole-unit part, 0..9 for a
	/// non-negative record, e.g. 1234 - 1230 = 4. It is printed after the dot in the label.
	/// </summary>
	private int vremiaDS1T;

	private int vremiaDS2T;

	private int vremiaDS3T;

	private int vremiaDS4T;

	private int vremiaDS5T;

	private int vremiaDS6T;

	private int vremiaDS7T;

	private int vremiaDS8T;

	private int vremiaDS9T;

	private int vremiaDS10T;

	private int vremiaDS11T;

	private int vremiaDS12T;

	private int vremiaDS13T;

	private int vremiaDS14T;

	private int vremiaDS15T;

	private int vremiaDS16T;

	private int vremiaDS17T;

	private int vremiaDS18T;

	private int vremiaDS19T;

	private int vremiaDS20T;

	/// <summary>
	/// Screen size in pixels, read only once in Start. A later change of resolution is not
	/// reflected in the font size or the offset.
	/// </summary>
	private float screenW;

	private float screenH;

	/// <summary>
	/// Ratios of the current screen to the 1280x720 reference, computed in float. For example,
	/// 1920x1080 gives 1.5 for both, and 1280x800 gives 1.0 wide and about 1.11 high.
	/// </summary>
	private float koefW;

	/// <summary>
	/// Drives both the font size and the vertical offset, so the two grow and shrink together with
	/// screen height only.
	/// </summary>
	private float koefH;

	/// <summary>
	/// Cached at the end of Start and used for every text write in Update. The enabled toggle in
	/// Update still looks the component up with GetComponent.
	/// </summary>
	private GUIText guiTextComp;

	/// <summary>
	/// Unity calls this once before the first Update, so guiTextComp is assigned before Update
	/// writes text through it. A GUIText must be on the same GameObject, because every step here
	/// accesses it without a null check.
	/// </summary>
	public virtual void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		// The division happens in float because screenW is a float. So 1366 / 1280 gives about
		// 1.067 instead of an integer 1.
		koefW = screenW / 1280;
		koefH = screenH / 720;
		// The int cast truncates. At 1080 pixels high, 25 * 1.5 = 37.5 becomes 37; at 720 high the
		// size stays 25.
		GetComponent<GUIText>().fontSize = (int)(25 * koefH);
		// The negative offset puts the label below its anchor in screen space, where y grows
		// upward. The offset is 181 pixels down at 720 high and -271.5 at 1080 high.
		float posY = -181 * koefH;
		// pixelOffset is a Vector2 struct returned by value. Changing y on this local copy has no
		// effect until the copy is assigned back two lines below. The x offset set in the scene is
		// carried over unchanged.
		Vector2 pixelOffset = GetComponent<GUIText>().pixelOffset;
		pixelOffset.y = posY;
		GetComponent<GUIText>().pixelOffset = pixelOffset;
		// Cached last, after the three direct GetComponent uses above. Update depends on this
		// field being non-null when it writes text.
		guiTextComp = GetComponent<GUIText>();
	}

	/// <summary>
	/// The steps inside this method must stay in order: convert the records, apply visibility, then
	/// write text. Text is written only when sost_Object_Tek is true, which requires vidMeny to be
	/// 1 in this frame. The conversion has therefore just run for the current table, so the printed
	/// digits always come from the table vremiaSutok selects in the same frame.
	/// </summary>
	public virtual void Update()
	{
		// Menu state 1 is the only state in which the records are refreshed and the label is
		// shown. Any other value clears sost_Object_New, and the toggle below then hides the
		// label.
		if (BasicModule.vidMeny == 1)
		{
			sost_Object_New = true;
			// Table 1 of records. Four steps per track split each raw value into whole units, last
			// digit, minutes and seconds. For example, rekordTrack1 = 1234 gives 123, 4, 2 and 3,
			// which the label shows as 2:3.4.
			if (BasicModule.vremiaSutok == 1)
			{
				// This is integer division: the next line assigns rekordTrack1 minus an int to an
				// int field without a cast, so the record is an integer type. Mathf.Floor
				// therefore receives a number that is already whole. For a negative record the
				// division rounds toward zero, so -15 gives -1 here and a last digit of -5.
				vremiaAllS1T = (int)Mathf.Floor(BasicModule.rekordTrack1 / 10);
				vremiaDS1T = BasicModule.rekordTrack1 - vremiaAllS1T * 10;
				// Minutes come from the whole-unit part, not from the raw record. For example,
				// 6005 gives 600 units, 10 minutes, 0 seconds and a last digit of 5, shown as
				// 10:0.5.
				vremiaM1T = (int)Mathf.Floor(vremiaAllS1T / 60);
				// Seconds are the remainder after whole minutes. With 600 units and 10 minutes the
				// result is exactly 0, printed as a single 0.
				vremiaS1T = vremiaAllS1T - vremiaM1T * 60;
				// Track 2 repeats the same four steps. All 20 tracks are converted every frame,
				// not only the one in vibranTrack.
				vremiaAllS2T = (int)Mathf.Floor(BasicModule.rekordTrack2 / 10);
				vremiaDS2T = BasicModule.rekordTrack2 - vremiaAllS2T * 10;
				vremiaM2T = (int)Mathf.Floor(vremiaAllS2T / 60);
				vremiaS2T = vremiaAllS2T - vremiaM2T * 60;
				vremiaAllS3T = (int)Mathf.Floor(BasicModule.rekordTrack3 / 10);
				vremiaDS3T = BasicModule.rekordTrack3 - vremiaAllS3T * 10;
				vremiaM3T = (int)Mathf.Floor(vremiaAllS3T / 60);
				vremiaS3T = vremiaAllS3T - vremiaM3T * 60;
				vremiaAllS4T = (int)Mathf.Floor(BasicModule.rekordTrack4 / 10);
				vremiaDS4T = BasicModule.rekordTrack4 - vremiaAllS4T * 10;
				vremiaM4T = (int)Mathf.Floor(vremiaAllS4T / 60);
				vremiaS4T = vremiaAllS4T - vremiaM4T * 60;
				vremiaAllS5T = (int)Mathf.Floor(BasicModule.rekordTrack5 / 10);
				vremiaDS5T = BasicModule.rekordTrack5 - vremiaAllS5T * 10;
				vremiaM5T = (int)Mathf.Floor(vremiaAllS5T / 60);
				vremiaS5T = vremiaAllS5T - vremiaM5T * 60;
				vremiaAllS6T = (int)Mathf.Floor(BasicModule.rekordTrack6 / 10);
				vremiaDS6T = BasicModule.rekordTrack6 - vremiaAllS6T * 10;
				vremiaM6T = (int)Mathf.Floor(vremiaAllS6T / 60);
				vremiaS6T = vremiaAllS6T - vremiaM6T * 60;
				vremiaAllS7T = (int)Mathf.Floor(BasicModule.rekordTrack7 / 10);
				vremiaDS7T = BasicModule.rekordTrack7 - vremiaAllS7T * 10;
				vremiaM7T = (int)Mathf.Floor(vremiaAllS7T / 60);
				vremiaS7T = vremiaAllS7T - vremiaM7T * 60;
				vremiaAllS8T = (int)Mathf.Floor(BasicModule.rekordTrack8 / 10);
				vremiaDS8T = BasicModule.rekordTrack8 - vremiaAllS8T * 10;
				vremiaM8T = (int)Mathf.Floor(vremiaAllS8T / 60);
				vremiaS8T = vremiaAllS8T - vremiaM8T * 60;
				vremiaAllS9T = (int)Mathf.Floor(BasicModule.rekordTrack9 / 10);
				vremiaDS9T = BasicModule.rekordTrack9 - vremiaAllS9T * 10;
				vremiaM9T = (int)Mathf.Floor(vremiaAllS9T / 60);
				vremiaS9T = vremiaAllS9T - vremiaM9T * 60;
				// Track 10 uses the same steps. For example, 599 gives 59 units, last digit 9, 0
				// minutes and 59 seconds, shown as 0:59.9.
				vremiaAllS10T = (int)Mathf.Floor(BasicModule.rekordTrack10 / 10);
				vremiaDS10T = BasicModule.rekordTrack10 - vremiaAllS10T * 10;
				vremiaM10T = (int)Mathf.Floor(vremiaAllS10T / 60);
				vremiaS10T = vremiaAllS10T - vremiaM10T * 60;
				vremiaAllS11T = (int)Mathf.Floor(BasicModule.rekordTrack11 / 10);
				vremiaDS11T = BasicModule.rekordTrack11 - vremiaAllS11T * 10;
				vremiaM11T = (int)Mathf.Floor(vremiaAllS11T / 60);
				vremiaS11T = vremiaAllS11T - vremiaM11T * 60;
				vremiaAllS12T = (int)Mathf.Floor(BasicModule.rekordTrack12 / 10);
				vremiaDS12T = BasicModule.rekordTrack12 - vremiaAllS12T * 10;
				vremiaM12T = (int)Mathf.Floor(vremiaAllS12T / 60);
				vremiaS12T = vremiaAllS12T - vremiaM12T * 60;
				vremiaAllS13T = (int)Mathf.Floor(BasicModule.rekordTrack13 / 10);
				vremiaDS13T = BasicModule.rekordTrack13 - vremiaAllS13T * 10;
				vremiaM13T = (int)Mathf.Floor(vremiaAllS13T / 60);
				vremiaS13T = vremiaAllS13T - vremiaM13T * 60;
				vremiaAllS14T = (int)Mathf.Floor(BasicModule.rekordTrack14 / 10);
				vremiaDS14T = BasicModule.rekordTrack14 - vremiaAllS14T * 10;
				vremiaM14T = (int)Mathf.Floor(vremiaAllS14T / 60);
				vremiaS14T = vremiaAllS14T - vremiaM14T * 60;
				vremiaAllS15T = (int)Mathf.Floor(BasicModule.rekordTrack15 / 10);
				vremiaDS15T = BasicModule.rekordTrack15 - vremiaAllS15T * 10;
				vremiaM15T = (int)Mathf.Floor(vremiaAllS15T / 60);
				vremiaS15T = vremiaAllS15T - vremiaM15T * 60;
				// Track 16 uses the same steps. For example, 1805 gives 180 units, 3 minutes, 0
				// seconds and last digit 5, shown as 3:0.5.
				vremiaAllS16T = (int)Mathf.Floor(BasicModule.rekordTrack16 / 10);
				vremiaDS16T = BasicModule.rekordTrack16 - vremiaAllS16T * 10;
				vremiaM16T = (int)Mathf.Floor(vremiaAllS16T / 60);
				vremiaS16T = vremiaAllS16T - vremiaM16T * 60;
				vremiaAllS17T = (int)Mathf.Floor(BasicModule.rekordTrack17 / 10);
				vremiaDS17T = BasicModule.rekordTrack17 - vremiaAllS17T * 10;
				vremiaM17T = (int)Mathf.Floor(vremiaAllS17T / 60);
				vremiaS17T = vremiaAllS17T - vremiaM17T * 60;
				vremiaAllS18T = (int)Mathf.Floor(BasicModule.rekordTrack18 / 10);
				vremiaDS18T = BasicModule.rekordTrack18 - vremiaAllS18T * 10;
				vremiaM18T = (int)Mathf.Floor(vremiaAllS18T / 60);
				vremiaS18T = vremiaAllS18T - vremiaM18T * 60;
				vremiaAllS19T = (int)Mathf.Floor(BasicModule.rekordTrack19 / 10);
				vremiaDS19T = BasicModule.rekordTrack19 - vremiaAllS19T * 10;
				vremiaM19T = (int)Mathf.Floor(vremiaAllS19T / 60);
				vremiaS19T = vremiaAllS19T - vremiaM19T * 60;
				// Last conversion for table 1. For example, 9999 gives 999 units, last digit 9, 16
				// minutes and 39 seconds. That is 16:39.9, the largest record the < 10000 checks
				// below still print as a time.
				vremiaAllS20T = (int)Mathf.Floor(BasicModule.rekordTrack20 / 10);
				vremiaDS20T = BasicModule.rekordTrack20 - vremiaAllS20T * 10;
				vremiaM20T = (int)Mathf.Floor(vremiaAllS20T / 60);
				vremiaS20T = vremiaAllS20T - vremiaM20T * 60;
			}
			// Table 2, rekordTrackN1..20, fills the same fields as table 1. Which table is shown
			// depends only on vremiaSutok in this frame. With any vremiaSutok other than 1 or 2,
			// the fields keep their old contents and the display code below writes nothing.
			if (BasicModule.vremiaSutok == 2)
			{
				// For example, rekordTrackN1 = 0 makes all four parts 0, shown as 0:0.0 if track 1
				// is bought and selected.
				vremiaAllS1T = (int)Mathf.Floor(BasicModule.rekordTrackN1 / 10);
				vremiaDS1T = BasicModule.rekordTrackN1 - vremiaAllS1T * 10;
				vremiaM1T = (int)Mathf.Floor(vremiaAllS1T / 60);
				vremiaS1T = vremiaAllS1T - vremiaM1T * 60;
				vremiaAllS2T = (int)Mathf.Floor(BasicModule.rekordTrackN2 / 10);
				vremiaDS2T = BasicModule.rekordTrackN2 - vremiaAllS2T * 10;
				vremiaM2T = (int)Mathf.Floor(vremiaAllS2T / 60);
				vremiaS2T = vremiaAllS2T - vremiaM2T * 60;
				vremiaAllS3T = (int)Mathf.Floor(BasicModule.rekordTrackN3 / 10);
				vremiaDS3T = BasicModule.rekordTrackN3 - vremiaAllS3T * 10;
				vremiaM3T = (int)Mathf.Floor(vremiaAllS3T / 60);
				vremiaS3T = vremiaAllS3T - vremiaM3T * 60;
				vremiaAllS4T = (int)Mathf.Floor(BasicModule.rekordTrackN4 / 10);
				vremiaDS4T = BasicModule.rekordTrackN4 - vremiaAllS4T * 10;
				vremiaM4T = (int)Mathf.Floor(vremiaAllS4T / 60);
				vremiaS4T = vremiaAllS4T - vremiaM4T * 60;
				vremiaAllS5T = (int)Mathf.Floor(BasicModule.rekordTrackN5 / 10);
				vremiaDS5T = BasicModule.rekordTrackN5 - vremiaAllS5T * 10;
				vremiaM5T = (int)Mathf.Floor(vremiaAllS5T / 60);
				vremiaS5T = vremiaAllS5T - vremiaM5T * 60;
				vremiaAllS6T = (int)Mathf.Floor(BasicModule.rekordTrackN6 / 10);
				vremiaDS6T = BasicModule.rekordTrackN6 - vremiaAllS6T * 10;
				vremiaM6T = (int)Mathf.Floor(vremiaAllS6T / 60);
				vremiaS6T = vremiaAllS6T - vremiaM6T * 60;
				vremiaAllS7T = (int)Mathf.Floor(BasicModule.rekordTrackN7 / 10);
				vremiaDS7T = BasicModule.rekordTrackN7 - vremiaAllS7T * 10;
				vremiaM7T = (int)Mathf.Floor(vremiaAllS7T / 60);
				vremiaS7T = vremiaAllS7T - vremiaM7T * 60;
				vremiaAllS8T = (int)Mathf.Floor(BasicModule.rekordTrackN8 / 10);
				vremiaDS8T = BasicModule.rekordTrackN8 - vremiaAllS8T * 10;
				vremiaM8T = (int)Mathf.Floor(vremiaAllS8T / 60);
				vremiaS8T = vremiaAllS8T - vremiaM8T * 60;
				vremiaAllS9T = (int)Mathf.Floor(BasicModule.rekordTrackN9 / 10);
				vremiaDS9T = BasicModule.rekordTrackN9 - vremiaAllS9T * 10;
				vremiaM9T = (int)Mathf.Floor(vremiaAllS9T / 60);
				vremiaS9T = vremiaAllS9T - vremiaM9T * 60;
				// For example, rekordTrackN10 = 3600 gives 360 units, 6 minutes, 0 seconds and
				// last digit 0, shown as 6:0.0.
				vremiaAllS10T = (int)Mathf.Floor(BasicModule.rekordTrackN10 / 10);
				vremiaDS10T = BasicModule.rekordTrackN10 - vremiaAllS10T * 10;
				vremiaM10T = (int)Mathf.Floor(vremiaAllS10T / 60);
				vremiaS10T = vremiaAllS10T - vremiaM10T * 60;
				vremiaAllS11T = (int)Mathf.Floor(BasicModule.rekordTrackN11 / 10);
				vremiaDS11T = BasicModule.rekordTrackN11 - vremiaAllS11T * 10;
				vremiaM11T = (int)Mathf.Floor(vremiaAllS11T / 60);
				vremiaS11T = vremiaAllS11T - vremiaM11T * 60;
				vremiaAllS12T = (int)Mathf.Floor(BasicModule.rekordTrackN12 / 10);
				vremiaDS12T = BasicModule.rekordTrackN12 - vremiaAllS12T * 10;
				vremiaM12T = (int)Mathf.Floor(vremiaAllS12T / 60);
				vremiaS12T = vremiaAllS12T - vremiaM12T * 60;
				vremiaAllS13T = (int)Mathf.Floor(BasicModule.rekordTrackN13 / 10);
				vremiaDS13T = BasicModule.rekordTrackN13 - vremiaAllS13T * 10;
				vremiaM13T = (int)Mathf.Floor(vremiaAllS13T / 60);
				vremiaS13T = vremiaAllS13T - vremiaM13T * 60;
				vremiaAllS14T = (int)Mathf.Floor(BasicModule.rekordTrackN14 / 10);
				vremiaDS14T = BasicModule.rekordTrackN14 - vremiaAllS14T * 10;
				vremiaM14T = (int)Mathf.Floor(vremiaAllS14T / 60);
				vremiaS14T = vremiaAllS14T - vremiaM14T * 60;
				vremiaAllS15T = (int)Mathf.Floor(BasicModule.rekordTrackN15 / 10);
				vremiaDS15T = BasicModule.rekordTrackN15 - vremiaAllS15T * 10;
				vremiaM15T = (int)Mathf.Floor(vremiaAllS15T / 60);
				vremiaS15T = vremiaAllS15T - vremiaM15T * 60;
				vremiaAllS16T = (int)Mathf.Floor(BasicModule.rekordTrackN16 / 10);
				vremiaDS16T = BasicModule.rekordTrackN16 - vremiaAllS16T * 10;
				vremiaM16T = (int)Mathf.Floor(vremiaAllS16T / 60);
				vremiaS16T = vremiaAllS16T - vremiaM16T * 60;
				vremiaAllS17T = (int)Mathf.Floor(BasicModule.rekordTrackN17 / 10);
				vremiaDS17T = BasicModule.rekordTrackN17 - vremiaAllS17T * 10;
				vremiaM17T = (int)Mathf.Floor(vremiaAllS17T / 60);
				vremiaS17T = vremiaAllS17T - vremiaM17T * 60;
				vremiaAllS18T = (int)Mathf.Floor(BasicModule.rekordTrackN18 / 10);
				vremiaDS18T = BasicModule.rekordTrackN18 - vremiaAllS18T * 10;
				vremiaM18T = (int)Mathf.Floor(vremiaAllS18T / 60);
				vremiaS18T = vremiaAllS18T - vremiaM18T * 60;
				vremiaAllS19T = (int)Mathf.Floor(BasicModule.rekordTrackN19 / 10);
				vremiaDS19T = BasicModule.rekordTrackN19 - vremiaAllS19T * 10;
				vremiaM19T = (int)Mathf.Floor(vremiaAllS19T / 60);
				vremiaS19T = vremiaAllS19T - vremiaM19T * 60;
				// Last conversion for table 2. After this, all 80 time fields hold table-2 values
				// until vremiaSutok or vidMeny changes.
				vremiaAllS20T = (int)Mathf.Floor(BasicModule.rekordTrackN20 / 10);
				vremiaDS20T = BasicModule.rekordTrackN20 - vremiaAllS20T * 10;
				vremiaM20T = (int)Mathf.Floor(vremiaAllS20T / 60);
				vremiaS20T = vremiaAllS20T - vremiaM20T * 60;
			}
		}
		else
		{
			// Leaving menu state 1 stops the conversions. The time fields keep the last table's
			// values until the menu returns.
			sost_Object_New = false;
		}
		// The enabled flag is written only when the wanted state differs from the applied one.
		// Entering or leaving menu 1 therefore costs one write each, not one per frame.
		if (sost_Object_New != sost_Object_Tek)
		{
			((Behaviour)GetComponent<GUIText>()).enabled = sost_Object_New;
			// Stores the state just applied. From here to the end of the method, sost_Object_Tek
			// equals sost_Object_New.
			sost_Object_Tek = sost_Object_New;
		}
		// Text is written only while the label is shown. While hidden, the label's text is left as
		// it was.
		if (sost_Object_Tek)
		{
			// Display for table 1. Each of the 20 blocks below tests a different vibranTrack
			// value, so at most one of them writes the label. They are not chained with else, so
			// all 20 comparisons are evaluated.
			if (BasicModule.vremiaSutok == 1)
			{
				// These are exact, case-sensitive string comparisons. Only these three names get
				// the Russian-language texts. Every other value, including null, which string ==
				// handles without throwing, falls to the English branch.
				if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
				{
					// Track 1 is selected. The nesting checks, in order, whether the track is
					// bought and then whether a record below 10000 exists.
					if (BasicModule.vibranTrack == 1)
					{
						// kuplenTrack1 must be exactly 1 for either a time or the availability
						// text to appear. With any other value, the label is set to an empty
						// string whatever BasicModule.credit and cenaTrack1 hold.
						if (BasicModule.kuplenTrack1 == 1)
						{
							// A record of 10000 or more prints the availability text instead of a
							// time. 9999 is the largest record printed as a time, as 16:39.9.
							if (BasicModule.rekordTrack1 < 10000)
							{
								// Concatenation converts each int with default formatting, so no
								// part is padded. Minutes 2, seconds 3 and last digit 4 print as
								// 2:3.4 after the label prefix.
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM1T + ":" + vremiaS1T + "." + vremiaDS1T;
							}
							else
							{
								// Shown when the track is bought but its table-1 record is 10000
								// or more.
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack1)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 2 uses the same rules as track 1, reading kuplenTrack2, rekordTrack2,
					// cenaTrack2 and the track-2 time fields.
					if (BasicModule.vibranTrack == 2)
					{
						if (BasicModule.kuplenTrack2 == 1)
						{
							if (BasicModule.rekordTrack2 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM2T + ":" + vremiaS2T + "." + vremiaDS2T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack2)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 3)
					{
						if (BasicModule.kuplenTrack3 == 1)
						{
							if (BasicModule.rekordTrack3 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM3T + ":" + vremiaS3T + "." + vremiaDS3T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack3)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 4)
					{
						if (BasicModule.kuplenTrack4 == 1)
						{
							if (BasicModule.rekordTrack4 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM4T + ":" + vremiaS4T + "." + vremiaDS4T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack4)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 5)
					{
						if (BasicModule.kuplenTrack5 == 1)
						{
							if (BasicModule.rekordTrack5 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM5T + ":" + vremiaS5T + "." + vremiaDS5T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack5)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 6 uses the same rules. Because each block reads its own numbered
					// fields, a change to one track's rules must be repeated in all four display
					// groups: table 1 Russian, table 1 English, table 2 Russian and table 2
					// English.
					if (BasicModule.vibranTrack == 6)
					{
						if (BasicModule.kuplenTrack6 == 1)
						{
							if (BasicModule.rekordTrack6 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM6T + ":" + vremiaS6T + "." + vremiaDS6T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack6)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 7)
					{
						if (BasicModule.kuplenTrack7 == 1)
						{
							if (BasicModule.rekordTrack7 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM7T + ":" + vremiaS7T + "." + vremiaDS7T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack7)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 8)
					{
						if (BasicModule.kuplenTrack8 == 1)
						{
							if (BasicModule.rekordTrack8 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM8T + ":" + vremiaS8T + "." + vremiaDS8T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack8)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 9)
					{
						if (BasicModule.kuplenTrack9 == 1)
						{
							if (BasicModule.rekordTrack9 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM9T + ":" + vremiaS9T + "." + vremiaDS9T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack9)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 10)
					{
						if (BasicModule.kuplenTrack10 == 1)
						{
							if (BasicModule.rekordTrack10 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM10T + ":" + vremiaS10T + "." + vremiaDS10T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack10)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 11 uses the same rules. For example, rekordTrack11 = 10000 with
					// kuplenTrack11 = 1 shows the availability text rather than 16:40.0.
					if (BasicModule.vibranTrack == 11)
					{
						if (BasicModule.kuplenTrack11 == 1)
						{
							if (BasicModule.rekordTrack11 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM11T + ":" + vremiaS11T + "." + vremiaDS11T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack11)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 12)
					{
						if (BasicModule.kuplenTrack12 == 1)
						{
							if (BasicModule.rekordTrack12 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM12T + ":" + vremiaS12T + "." + vremiaDS12T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack12)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 13)
					{
						if (BasicModule.kuplenTrack13 == 1)
						{
							if (BasicModule.rekordTrack13 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM13T + ":" + vremiaS13T + "." + vremiaDS13T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack13)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 14)
					{
						if (BasicModule.kuplenTrack14 == 1)
						{
							if (BasicModule.rekordTrack14 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM14T + ":" + vremiaS14T + "." + vremiaDS14T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack14)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 15)
					{
						if (BasicModule.kuplenTrack15 == 1)
						{
							if (BasicModule.rekordTrack15 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM15T + ":" + vremiaS15T + "." + vremiaDS15T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack15)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 16 uses the same rules. For example, rekordTrack16 = 1805 shows 3:0.5.
					if (BasicModule.vibranTrack == 16)
					{
						if (BasicModule.kuplenTrack16 == 1)
						{
							if (BasicModule.rekordTrack16 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM16T + ":" + vremiaS16T + "." + vremiaDS16T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack16)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 17)
					{
						if (BasicModule.kuplenTrack17 == 1)
						{
							if (BasicModule.rekordTrack17 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM17T + ":" + vremiaS17T + "." + vremiaDS17T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack17)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 18)
					{
						if (BasicModule.kuplenTrack18 == 1)
						{
							if (BasicModule.rekordTrack18 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM18T + ":" + vremiaS18T + "." + vremiaDS18T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack18)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 19)
					{
						if (BasicModule.kuplenTrack19 == 1)
						{
							if (BasicModule.rekordTrack19 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM19T + ":" + vremiaS19T + "." + vremiaDS19T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack19)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Last Russian block for table 1. After the language branches, control reaches
					// the vremiaSutok check below, which returns because the table is 1.
					if (BasicModule.vibranTrack == 20)
					{
						if (BasicModule.kuplenTrack20 == 1)
						{
							if (BasicModule.rekordTrack20 < 10000)
							{
								guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM20T + ":" + vremiaS20T + "." + vremiaDS20T;
							}
							else
							{
								guiTextComp.text = "ТРАССА ДОСТУПНА";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack20)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
				}
				else
				{
					// English branch for table 1. It makes the same decisions as the Russian
					// branch and differs only in the two strings it writes.
					if (BasicModule.vibranTrack == 1)
					{
						if (BasicModule.kuplenTrack1 == 1)
						{
							// Same threshold as the Russian branch: 10000 or more means no time is
							// printed.
							if (BasicModule.rekordTrack1 < 10000)
							{
								// Same unpadded format, e.g. minutes 0, seconds 59 and last digit
								// 9 print as 0:59.9.
								guiTextComp.text = "BEST RESULT " + vremiaM1T + ":" + vremiaS1T + "." + vremiaDS1T;
							}
							else
							{
								// Shown when track 1 is bought but its table-1 record is 10000 or
								// more.
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack1)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 2 in English, reading the same fields as the Russian block for track
					// 2.
					if (BasicModule.vibranTrack == 2)
					{
						if (BasicModule.kuplenTrack2 == 1)
						{
							if (BasicModule.rekordTrack2 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM2T + ":" + vremiaS2T + "." + vremiaDS2T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack2)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 3)
					{
						if (BasicModule.kuplenTrack3 == 1)
						{
							if (BasicModule.rekordTrack3 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM3T + ":" + vremiaS3T + "." + vremiaDS3T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack3)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 4)
					{
						if (BasicModule.kuplenTrack4 == 1)
						{
							if (BasicModule.rekordTrack4 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM4T + ":" + vremiaS4T + "." + vremiaDS4T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack4)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 5)
					{
						if (BasicModule.kuplenTrack5 == 1)
						{
							if (BasicModule.rekordTrack5 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM5T + ":" + vremiaS5T + "." + vremiaDS5T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack5)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 6)
					{
						if (BasicModule.kuplenTrack6 == 1)
						{
							if (BasicModule.rekordTrack6 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM6T + ":" + vremiaS6T + "." + vremiaDS6T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack6)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 7)
					{
						if (BasicModule.kuplenTrack7 == 1)
						{
							if (BasicModule.rekordTrack7 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM7T + ":" + vremiaS7T + "." + vremiaDS7T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack7)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 8)
					{
						if (BasicModule.kuplenTrack8 == 1)
						{
							if (BasicModule.rekordTrack8 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM8T + ":" + vremiaS8T + "." + vremiaDS8T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack8)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 9)
					{
						if (BasicModule.kuplenTrack9 == 1)
						{
							if (BasicModule.rekordTrack9 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM9T + ":" + vremiaS9T + "." + vremiaDS9T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack9)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Track 10 in English. For example, rekordTrack10 = 599 prints 0:59.9.
					if (BasicModule.vibranTrack == 10)
					{
						if (BasicModule.kuplenTrack10 == 1)
						{
							if (BasicModule.rekordTrack10 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM10T + ":" + vremiaS10T + "." + vremiaDS10T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack10)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 11)
					{
						if (BasicModule.kuplenTrack11 == 1)
						{
							if (BasicModule.rekordTrack11 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM11T + ":" + vremiaS11T + "." + vremiaDS11T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack11)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 12)
					{
						if (BasicModule.kuplenTrack12 == 1)
						{
							if (BasicModule.rekordTrack12 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM12T + ":" + vremiaS12T + "." + vremiaDS12T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack12)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 13)
					{
						if (BasicModule.kuplenTrack13 == 1)
						{
							if (BasicModule.rekordTrack13 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM13T + ":" + vremiaS13T + "." + vremiaDS13T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack13)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 14)
					{
						if (BasicModule.kuplenTrack14 == 1)
						{
							if (BasicModule.rekordTrack14 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM14T + ":" + vremiaS14T + "." + vremiaDS14T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack14)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 15)
					{
						if (BasicModule.kuplenTrack15 == 1)
						{
							if (BasicModule.rekordTrack15 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM15T + ":" + vremiaS15T + "." + vremiaDS15T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack15)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 16)
					{
						if (BasicModule.kuplenTrack16 == 1)
						{
							if (BasicModule.rekordTrack16 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM16T + ":" + vremiaS16T + "." + vremiaDS16T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack16)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 17)
					{
						if (BasicModule.kuplenTrack17 == 1)
						{
							if (BasicModule.rekordTrack17 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM17T + ":" + vremiaS17T + "." + vremiaDS17T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack17)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 18)
					{
						if (BasicModule.kuplenTrack18 == 1)
						{
							if (BasicModule.rekordTrack18 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM18T + ":" + vremiaS18T + "." + vremiaDS18T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack18)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					if (BasicModule.vibranTrack == 19)
					{
						if (BasicModule.kuplenTrack19 == 1)
						{
							if (BasicModule.rekordTrack19 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM19T + ":" + vremiaS19T + "." + vremiaDS19T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack19)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
					// Last English block for table 1. As with the others, a track not bought
					// leaves the label empty.
					if (BasicModule.vibranTrack == 20)
					{
						if (BasicModule.kuplenTrack20 == 1)
						{
							if (BasicModule.rekordTrack20 < 10000)
							{
								guiTextComp.text = "BEST RESULT " + vremiaM20T + ":" + vremiaS20T + "." + vremiaDS20T;
							}
							else
							{
								guiTextComp.text = "TRACK IS AVAILABLE";
							}
						}
						else if (BasicModule.credit >= BasicModule.cenaTrack20)
						{
							guiTextComp.text = string.Empty;
						}
						else
						{
							guiTextComp.text = string.Empty;
						}
					}
				}
			}
			// Ends the frame for table 1 and for any vremiaSutok other than 1 or 2. Only table 2
			// goes on to the blocks below.
			if (BasicModule.vremiaSutok != 2)
			{
				return;
			}
			// Same language test as for table 1, with the same exact and case-sensitive
			// comparisons.
			if (BasicModule.Lanquage == "Russian" || BasicModule.Lanquage == "Ukrainian" || BasicModule.Lanquage == "Belarusian")
			{
				if (BasicModule.vibranTrack == 1)
				{
					if (BasicModule.kuplenTrack1 == 1)
					{
						// The threshold here reads rekordTrackN1, the same value the track-1
						// fields were computed from earlier in this frame by the table-2
						// conversion.
						if (BasicModule.rekordTrackN1 < 10000)
						{
							// For example, rekordTrackN1 = 1234 prints 2:3.4 after the prefix.
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM1T + ":" + vremiaS1T + "." + vremiaDS1T;
						}
						else
						{
							// Shown when the track is bought but its table-2 record is 10000 or
							// more. Ownership still comes from kuplenTrack1, which both tables
							// share.
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack1)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Track 2 for table 2 uses rekordTrackN2 for the threshold and the track-2 fields
				// for the digits.
				if (BasicModule.vibranTrack == 2)
				{
					if (BasicModule.kuplenTrack2 == 1)
					{
						if (BasicModule.rekordTrackN2 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM2T + ":" + vremiaS2T + "." + vremiaDS2T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack2)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 3)
				{
					if (BasicModule.kuplenTrack3 == 1)
					{
						if (BasicModule.rekordTrackN3 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM3T + ":" + vremiaS3T + "." + vremiaDS3T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack3)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 4)
				{
					if (BasicModule.kuplenTrack4 == 1)
					{
						if (BasicModule.rekordTrackN4 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM4T + ":" + vremiaS4T + "." + vremiaDS4T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack4)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 5)
				{
					if (BasicModule.kuplenTrack5 == 1)
					{
						if (BasicModule.rekordTrackN5 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM5T + ":" + vremiaS5T + "." + vremiaDS5T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack5)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 6)
				{
					if (BasicModule.kuplenTrack6 == 1)
					{
						if (BasicModule.rekordTrackN6 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM6T + ":" + vremiaS6T + "." + vremiaDS6T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack6)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Track 7 for table 2 follows the same pattern; only the numbered fields differ.
				if (BasicModule.vibranTrack == 7)
				{
					if (BasicModule.kuplenTrack7 == 1)
					{
						if (BasicModule.rekordTrackN7 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM7T + ":" + vremiaS7T + "." + vremiaDS7T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack7)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 8)
				{
					if (BasicModule.kuplenTrack8 == 1)
					{
						if (BasicModule.rekordTrackN8 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM8T + ":" + vremiaS8T + "." + vremiaDS8T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack8)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 9)
				{
					if (BasicModule.kuplenTrack9 == 1)
					{
						if (BasicModule.rekordTrackN9 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM9T + ":" + vremiaS9T + "." + vremiaDS9T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack9)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 10)
				{
					if (BasicModule.kuplenTrack10 == 1)
					{
						if (BasicModule.rekordTrackN10 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM10T + ":" + vremiaS10T + "." + vremiaDS10T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack10)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 11)
				{
					if (BasicModule.kuplenTrack11 == 1)
					{
						if (BasicModule.rekordTrackN11 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM11T + ":" + vremiaS11T + "." + vremiaDS11T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack11)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Track 12 for table 2. For example, rekordTrackN12 = 9999 prints 16:39.9, and
				// 10000 prints the availability text.
				if (BasicModule.vibranTrack == 12)
				{
					if (BasicModule.kuplenTrack12 == 1)
					{
						if (BasicModule.rekordTrackN12 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM12T + ":" + vremiaS12T + "." + vremiaDS12T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack12)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 13)
				{
					if (BasicModule.kuplenTrack13 == 1)
					{
						if (BasicModule.rekordTrackN13 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM13T + ":" + vremiaS13T + "." + vremiaDS13T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack13)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 14)
				{
					if (BasicModule.kuplenTrack14 == 1)
					{
						if (BasicModule.rekordTrackN14 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM14T + ":" + vremiaS14T + "." + vremiaDS14T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack14)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 15)
				{
					if (BasicModule.kuplenTrack15 == 1)
					{
						if (BasicModule.rekordTrackN15 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM15T + ":" + vremiaS15T + "." + vremiaDS15T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack15)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 16)
				{
					if (BasicModule.kuplenTrack16 == 1)
					{
						if (BasicModule.rekordTrackN16 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM16T + ":" + vremiaS16T + "." + vremiaDS16T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack16)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Track 17 for table 2. A kuplenTrack17 other than 1 leaves the label empty.
				if (BasicModule.vibranTrack == 17)
				{
					if (BasicModule.kuplenTrack17 == 1)
					{
						if (BasicModule.rekordTrackN17 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM17T + ":" + vremiaS17T + "." + vremiaDS17T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack17)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 18)
				{
					if (BasicModule.kuplenTrack18 == 1)
					{
						if (BasicModule.rekordTrackN18 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM18T + ":" + vremiaS18T + "." + vremiaDS18T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack18)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				if (BasicModule.vibranTrack == 19)
				{
					if (BasicModule.kuplenTrack19 == 1)
					{
						if (BasicModule.rekordTrackN19 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM19T + ":" + vremiaS19T + "." + vremiaDS19T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack19)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Last Russian block for table 2.
				if (BasicModule.vibranTrack == 20)
				{
					if (BasicModule.kuplenTrack20 == 1)
					{
						if (BasicModule.rekordTrackN20 < 10000)
						{
							guiTextComp.text = "ЛУЧШИЙ РЕЗУЛЬТАТ " + vremiaM20T + ":" + vremiaS20T + "." + vremiaDS20T;
						}
						else
						{
							guiTextComp.text = "ТРАССА ДОСТУПНА";
						}
					}
					else if (BasicModule.credit >= BasicModule.cenaTrack20)
					{
						guiTextComp.text = string.Empty;
					}
					else
					{
						guiTextComp.text = string.Empty;
					}
				}
				// Returns so that the English blocks below are not evaluated after a Russian text
				// has been written.
				return;
			}
			// English texts for table 2, reached for any Lanquage value not matched above.
			if (BasicModule.vibranTrack == 1)
			{
				if (BasicModule.kuplenTrack1 == 1)
				{
					// The threshold again reads the table-2 record for the same track.
					if (BasicModule.rekordTrackN1 < 10000)
					{
						// For example, rekordTrackN1 = 6005 prints 10:0.5 after the prefix.
						guiTextComp.text = "BEST RESULT " + vremiaM1T + ":" + vremiaS1T + "." + vremiaDS1T;
					}
					else
					{
						// Shown when track 1 is bought but its table-2 record is 10000 or more.
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack1)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			// Track 2 in English for table 2.
			if (BasicModule.vibranTrack == 2)
			{
				if (BasicModule.kuplenTrack2 == 1)
				{
					if (BasicModule.rekordTrackN2 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM2T + ":" + vremiaS2T + "." + vremiaDS2T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack2)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 3)
			{
				if (BasicModule.kuplenTrack3 == 1)
				{
					if (BasicModule.rekordTrackN3 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM3T + ":" + vremiaS3T + "." + vremiaDS3T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack3)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 4)
			{
				if (BasicModule.kuplenTrack4 == 1)
				{
					if (BasicModule.rekordTrackN4 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM4T + ":" + vremiaS4T + "." + vremiaDS4T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack4)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 5)
			{
				if (BasicModule.kuplenTrack5 == 1)
				{
					if (BasicModule.rekordTrackN5 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM5T + ":" + vremiaS5T + "." + vremiaDS5T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack5)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 6)
			{
				if (BasicModule.kuplenTrack6 == 1)
				{
					if (BasicModule.rekordTrackN6 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM6T + ":" + vremiaS6T + "." + vremiaDS6T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack6)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			// Track 7 in English for table 2. For example, rekordTrackN7 = 0 prints 0:0.0 if the
			// track is bought.
			if (BasicModule.vibranTrack == 7)
			{
				if (BasicModule.kuplenTrack7 == 1)
				{
					if (BasicModule.rekordTrackN7 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM7T + ":" + vremiaS7T + "." + vremiaDS7T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack7)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 8)
			{
				if (BasicModule.kuplenTrack8 == 1)
				{
					if (BasicModule.rekordTrackN8 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM8T + ":" + vremiaS8T + "." + vremiaDS8T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack8)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 9)
			{
				if (BasicModule.kuplenTrack9 == 1)
				{
					if (BasicModule.rekordTrackN9 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM9T + ":" + vremiaS9T + "." + vremiaDS9T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack9)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 10)
			{
				if (BasicModule.kuplenTrack10 == 1)
				{
					if (BasicModule.rekordTrackN10 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM10T + ":" + vremiaS10T + "." + vremiaDS10T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack10)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 11)
			{
				if (BasicModule.kuplenTrack11 == 1)
				{
					if (BasicModule.rekordTrackN11 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM11T + ":" + vremiaS11T + "." + vremiaDS11T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack11)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			// Track 12 in English for table 2.
			if (BasicModule.vibranTrack == 12)
			{
				if (BasicModule.kuplenTrack12 == 1)
				{
					if (BasicModule.rekordTrackN12 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM12T + ":" + vremiaS12T + "." + vremiaDS12T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack12)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 13)
			{
				if (BasicModule.kuplenTrack13 == 1)
				{
					if (BasicModule.rekordTrackN13 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM13T + ":" + vremiaS13T + "." + vremiaDS13T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack13)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 14)
			{
				if (BasicModule.kuplenTrack14 == 1)
				{
					if (BasicModule.rekordTrackN14 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM14T + ":" + vremiaS14T + "." + vremiaDS14T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack14)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 15)
			{
				if (BasicModule.kuplenTrack15 == 1)
				{
					if (BasicModule.rekordTrackN15 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM15T + ":" + vremiaS15T + "." + vremiaDS15T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack15)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 16)
			{
				if (BasicModule.kuplenTrack16 == 1)
				{
					if (BasicModule.rekordTrackN16 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM16T + ":" + vremiaS16T + "." + vremiaDS16T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack16)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			// Track 17 in English for table 2.
			if (BasicModule.vibranTrack == 17)
			{
				if (BasicModule.kuplenTrack17 == 1)
				{
					if (BasicModule.rekordTrackN17 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM17T + ":" + vremiaS17T + "." + vremiaDS17T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack17)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 18)
			{
				if (BasicModule.kuplenTrack18 == 1)
				{
					if (BasicModule.rekordTrackN18 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM18T + ":" + vremiaS18T + "." + vremiaDS18T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack18)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			if (BasicModule.vibranTrack == 19)
			{
				if (BasicModule.kuplenTrack19 == 1)
				{
					if (BasicModule.rekordTrackN19 < 10000)
					{
						guiTextComp.text = "BEST RESULT " + vremiaM19T + ":" + vremiaS19T + "." + vremiaDS19T;
					}
					else
					{
						guiTextComp.text = "TRACK IS AVAILABLE";
					}
				}
				else if (BasicModule.credit >= BasicModule.cenaTrack19)
				{
					guiTextComp.text = string.Empty;
				}
				else
				{
					guiTextComp.text = string.Empty;
				}
			}
			// Instead of a final if-block for track 20, the method returns when vibranTrack is not
			// 20. The effect matches the other blocks: no text change for any other value.
			if (BasicModule.vibranTrack != 20)
			{
				return;
			}
			// Only track 20 reaches this point. A bought track shows either its time or the
			// availability text.
			if (BasicModule.kuplenTrack20 == 1)
			{
				if (BasicModule.rekordTrackN20 < 10000)
				{
					// For example, rekordTrackN20 = 3600 prints 6:0.0 after the prefix.
					guiTextComp.text = "BEST RESULT " + vremiaM20T + ":" + vremiaS20T + "." + vremiaDS20T;
				}
				else
				{
					// Shown when track 20 is bought but its table-2 record is 10000 or more.
					guiTextComp.text = "TRACK IS AVAILABLE";
				}
			}
			else if (BasicModule.credit >= BasicModule.cenaTrack20)
			{
				// kuplenTrack20 is not 1, so the label is cleared.
				guiTextComp.text = string.Empty;
			}
			else
			{
				// kuplenTrack20 is not 1, so the label is cleared here as well.
				guiTextComp.text = string.Empty;
			}
		}
	}

	/// <summary>
	/// Has an empty body, so a call to it does nothing.
	/// </summary>
	public virtual void Main()
	{
	}
}
