/*
 * A scaled on-screen button that appears whenever BasicModule.vidMeny is above zero. It highlights
 * on hover. When clicked in menu 1 with no purchase pending, it switches the shared menu state to
 * 2. Start sizes it once from the screen size, Update toggles its visibility, and the mouse
 * callbacks read and write BasicModule statics.
 */
using System;
using UnityEngine;

[Serializable]
public class KnopkaTuning : MonoBehaviour
{
	public AudioClip clickSound;

	/// <summary>
	/// Desired visibility for this frame, compared with sost_Object_Tek so the GUITexture is
	/// enabled or disabled only when the value changes.
	/// </summary>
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
		// Layout is authored for 1280x720. At 1920x1080 both factors are 1.5, so the 308x100 rect
		// becomes 462x150, centred by the negative half offsets.
		koefW = screenW/1280;
		koefH = screenH/720;
		GetComponent<GUITexture>().pixelInset = new Rect(-154*koefW, -50*koefH, 308*koefW, 100*koefH);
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

	public virtual void OnMouseOver ()
	{
		// Highlights only while visible, outside menu 2, and with none of the four purchase
		// confirmation flags set.
		if ((((BasicModule.vidMeny != 2) && (sost_Object_Tek)) && (!BasicModule.okPokupkaMotor)) && (!BasicModule.okPokupkaPodves) && (!BasicModule.okPokupkaShina) && (!BasicModule.okPokupkaTormoz)) GetComponent<GUITexture>().texture = textureKn_1;
		else GetComponent<GUITexture>().texture = textureKn_0;
	}

	public virtual void OnMouseExit ()
	{
		GetComponent<GUITexture>().texture = textureKn_0;
	}

	public virtual void OnMouseDown ()
	{
		// Acts only from menu 1; any set okPokupka flag blocks the click.
		if ((((sost_Object_Tek) && (!BasicModule.okPokupkaMotor)) && (!BasicModule.okPokupkaPodves) && (!BasicModule.okPokupkaShina) && (!BasicModule.okPokupkaTormoz)) && (BasicModule.vidMeny == 1))
		{
			BasicModule.infoTrack = false;
			// Menu 2 is the state in which PanelMotor and the part coins become visible.
			BasicModule.vidMeny = 2;
			BasicModule.saveDan = true;
			if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}

	public virtual void Main ()
	{
	}
}
