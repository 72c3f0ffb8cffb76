/*
 * A coin icon, 80x80 at the 1280x720 reference size, shown whenever BasicModule.vidMeny is above
 * zero and hidden otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class MonetaCredit : MonoBehaviour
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
		GetComponent<GUITexture>().pixelInset = new Rect(-40*koefW, -40*koefH, 80*koefW, 80*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny > 0) sost_Object_New = true;
		else sost_Object_New = false;
		// The GUITexture is touched only when visibility flips.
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
