/*
 * The motor upgrade panel for menu 2. It highlights on hover while a further level exists. On
 * release it starts a purchase of the next motor level by setting BasicModule.okPokupkaMotor and
 * recording in moneyOk whether BasicModule.credit covers that level's price. It neither deducts
 * credit nor raises kuplenMotor; the flag it sets blocks this panel and the other widgets here
 * until something clears it.
 */
using System;
using UnityEngine;

[Serializable]
public class PanelMotor : MonoBehaviour
{
	public AudioClip clickSound;

	bool sost_Object_New;

	bool sost_Object_Tek;

	public Texture textureKn_0;

	public Texture textureKn_1;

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
		// The 308x292 panel is defined at 1280x720, centred on the transform and scaled per axis.
		GetComponent<GUITexture>().pixelInset = new Rect(-154*koefW, -146*koefH, 308*koefW, 292*koefH);
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.vidMeny == 2) sost_Object_New = true;
		else sost_Object_New = false;
		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}
	}

	public virtual void OnMouseOver ()
	{
		// Highlighting needs a further level (kuplenMotor below 8), visibility, and no open
		// purchase for any of the four part types.
		if ((((((BasicModule.kuplenMotor < 8) && (sost_Object_Tek)) && (!BasicModule.okPokupkaMotor)) && (!BasicModule.okPokupkaPodves)) && (!BasicModule.okPokupkaShina)) && (!BasicModule.okPokupkaTormoz)) GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}

	public virtual void OnMouseExit ()
	{
		GetComponent<GUITexture>().texture = textureKn_0;
	}

	public virtual void OnMouseUp ()
	{
		// Any pending purchase flag blocks a new one, so only one confirmation can be open at a
		// time.
		if (((((sost_Object_Tek) && (!BasicModule.okPokupkaMotor)) && (!BasicModule.okPokupkaPodves)) && (!BasicModule.okPokupkaShina)) && (!BasicModule.okPokupkaTormoz))
		{
			// The price checked belongs to the next level: current level N is compared with
			// cenaMotor for N+1. For example, kuplenMotor 3 with credit 500 and cenaMotor4 400
			// sets both flags true; with credit 300 okPokupkaMotor is still set but moneyOk is
			// false.
			if (BasicModule.kuplenMotor == 1)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor2)
				{
					// okPokupkaMotor is set in both branches, so the confirmation opens either
					// way, and moneyOk tells it whether the funds suffice.
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				// The click sound plays only when a level branch ran and the shared soundOn
				// setting is 1.
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			if (BasicModule.kuplenMotor == 2)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor3)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			if (BasicModule.kuplenMotor == 3)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor4)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			if (BasicModule.kuplenMotor == 4)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor5)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			if (BasicModule.kuplenMotor == 5)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor6)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			if (BasicModule.kuplenMotor == 6)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor7)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
			// Level 7 is the last level handled. At 8 or above, or at 0 or below, a release does
			// nothing.
			if (BasicModule.kuplenMotor == 7)
			{
				if (BasicModule.credit >= BasicModule.cenaMotor8)
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = true;
				}
				else
				{
					BasicModule.okPokupkaMotor = true;
					BasicModule.moneyOk = false;
				}
				if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
			}
		}
	}

	public virtual void Main ()
	{
	}
}
