/*
 * A coin icon for the selected track in menu 1, visible only while that track's kuplenTrackN value
 * is zero. Update finds the flag matching BasicModule.vibranTrack (1 to 20) through a chain of
 * comparisons, then pushes any change of visibility to the GUITexture. Outside menu 1 the icon is
 * hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class MonetaTrack : MonoBehaviour
{
	bool sost_Object_New;

	bool sost_Object_Tek;

	float screenW;

	float screenH;

	float koefW;

	float koefH;

	// Use this for initialization
	public virtual void Start ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW/1280;
		koefH = screenH/720;
		// The -199 vertical offset puts the 40x40 icon well below the transform; at exactly
		// 1280x720 the values are used unscaled.
		GetComponent<GUITexture>().pixelInset = new Rect(-90*koefW, -199*koefH, 40*koefW, 40*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Each branch tests one track number, so at most one matches. If vibranTrack lies outside
		// 1 to 20, none matches and sost_Object_New keeps the value from the previous frame.
		if (BasicModule.vidMeny == 1)
		{
			if (BasicModule.vibranTrack == 1)
			{
				// Zero shows the coin and any other value hides it. For example, with vibranTrack
				// 3, kuplenTrack3 = 0 shows the icon and kuplenTrack3 = 1 hides it.
				if (BasicModule.kuplenTrack1 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 2)
			{
				if (BasicModule.kuplenTrack2 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 3)
			{
				if (BasicModule.kuplenTrack3 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 4)
			{
				if (BasicModule.kuplenTrack4 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 5)
			{
				if (BasicModule.kuplenTrack5 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 6)
			{
				if (BasicModule.kuplenTrack6 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 7)
			{
				if (BasicModule.kuplenTrack7 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 8)
			{
				if (BasicModule.kuplenTrack8 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 9)
			{
				if (BasicModule.kuplenTrack9 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 10)
			{
				if (BasicModule.kuplenTrack10 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 11)
			{
				if (BasicModule.kuplenTrack11 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 12)
			{
				if (BasicModule.kuplenTrack12 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 13)
			{
				if (BasicModule.kuplenTrack13 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 14)
			{
				if (BasicModule.kuplenTrack14 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 15)
			{
				if (BasicModule.kuplenTrack15 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 16)
			{
				if (BasicModule.kuplenTrack16 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 17)
			{
				if (BasicModule.kuplenTrack17 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 18)
			{
				if (BasicModule.kuplenTrack18 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 19)
			{
				if (BasicModule.kuplenTrack19 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
			if (BasicModule.vibranTrack == 20)
			{
				// Track 20 is the highest number handled.
				if (BasicModule.kuplenTrack20 == 0) sost_Object_New = true;
				else sost_Object_New = false;
			}
		}
		else sost_Object_New = false;
		// Compared with sost_Object_Tek so that enabled is written only on a change.
		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}
	}

	public virtual void Main ()
	{
	}
}
