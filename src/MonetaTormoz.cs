/*
 * A coin icon for the brake upgrade, visible only in menu 2 while BasicModule.kuplenTormoz is
 * below 8.
 */
using System;
using UnityEngine;

[Serializable]
public class MonetaTormoz : MonoBehaviour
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
		// The 40x40 icon is offset up and to the left of the transform, with both axes scaled from
		// 1280x720.
		GetComponent<GUITexture>().pixelInset = new Rect(-90*koefW, 91*koefH, 40*koefW, 40*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny == 2)
		{
			if (BasicModule.kuplenTormoz < 8) sost_Object_New = true;
			else sost_Object_New = false;
		}
		else sost_Object_New = false;
		// Enabled is written only when sost_Object_New differs from the last applied value.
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
