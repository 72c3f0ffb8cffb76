/*
 * A full-width information strip, 1280x105 at the reference size, shown whenever
 * BasicModule.vidMeny is above zero.
 */
using System;
using UnityEngine;

[Serializable]
public class PanelInfo : MonoBehaviour
{
	public AudioClip clickSound;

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
		// The width 1280*koefW equals Screen.width, so the strip spans the screen when its
		// transform sits at the horizontal centre.
		GetComponent<GUITexture>().pixelInset = new Rect(-640*koefW, -53*koefH, 1280*koefW, 105*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny > 0) sost_Object_New = true;
		else sost_Object_New = false;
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
