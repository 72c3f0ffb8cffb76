/*
 * A selection marker, visible whenever BasicModule.vidMeny is above zero. Each frame it is moved
 * to a fixed viewport spot that depends on whether menu 1 or menu 2 is active.
 */
using System;
using UnityEngine;

[Serializable]
public class Marker : MonoBehaviour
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
		// Uses the same 1280x720 reference scaling, and the 294x86 inset is centred on the
		// transform position.
		GetComponent<GUITexture>().pixelInset = new Rect(-147*koefW, -43*koefH, 294*koefW, 86*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny > 0)
		{
			sost_Object_New = true;
			if (BasicModule.vidMeny == 1)
			{
				// Positions are in viewport units: x is 0.38 for menu 1 and 0.62 for menu 2, both
				// at y 0.93. Any other positive vidMeny leaves the marker where it last was.
				Vector3 position = transform.position;
				position.x = 0.38f;
				transform.position = position;
				position = transform.position;
				position.y = 0.93f;
				transform.position = position;
			}
			if (BasicModule.vidMeny == 2)
			{
				Vector3 position = transform.position;
				position.x = 0.62f;
				transform.position = position;
				position = transform.position;
				position.y = 0.93f;
				transform.position = position;
			}
		}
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
