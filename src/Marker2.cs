/*
 * A smaller marker that, while BasicModule.vidMeny is above zero, sits at viewport x 0.312 or
 * 0.688 (y 0.23) according to whether BasicModule.vremiaSutok is 1 or 2. For other values it keeps
 * its last spot.
 */
using System;
using UnityEngine;

[Serializable]
public class Marker2 : MonoBehaviour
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
		// The 166x86 inset is defined at 1280x720, scaled by the screen ratio and centred on the
		// transform.
		GetComponent<GUITexture>().pixelInset = new Rect(-83*koefW, -43*koefH, 166*koefW, 86*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny > 0)
		{
			sost_Object_New = true;
			if (BasicModule.vremiaSutok == 1)
			{
				Vector3 position = transform.position;
				position.x = 0.312f;
				transform.position = position;
				position = transform.position;
				position.y = 0.23f;
				transform.position = position;
			}
			if (BasicModule.vremiaSutok == 2)
			{
				Vector3 position = transform.position;
				position.x = 0.688f;
				transform.position = position;
				position = transform.position;
				position.y = 0.23f;
				transform.position = position;
			}
		}
		else sost_Object_New = false;
		// Enabled is written only when visibility flips, as tracked in sost_Object_Tek.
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
