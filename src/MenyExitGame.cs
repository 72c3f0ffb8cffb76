/*
 * An exit confirmation prompt: a GUIText shown while BasicModule.flagExitGame is set, relabelled
 * every frame in Russian for three languages and in English otherwise. A mouse release on the text
 * is split by screen position into a yes zone that quits and a no zone that clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class MenyExitGame : MonoBehaviour
{
	public AudioClip clickSound;

	/// <summary>
	/// This field is static, yet Update rewrites it from flagExitGame every frame, so clearing it
	/// here only matters together with the flag.
	/// </summary>
	[NonSerialized]
	public static bool sost_Object_New;

	bool sost_Object_Tek;

	float screenW;

	float screenH;

	float koefW;

	float koefH;

	static MenyExitGame()
	{
		sost_Object_New = false;
	}

	// Use this for initialization
	public virtual void Start ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW/1280;
		koefH = screenH/720;
		// Font size follows the height ratio only, so a 720 px screen gives 50 and a 1080 px
		// screen gives 75.
		GetComponent<GUIText>().fontSize = ((int)(50*koefH));
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		if (BasicModule.flagExitGame) sost_Object_New = true;
		else sost_Object_New = false;
		if (sost_Object_New != sost_Object_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}
		if ((BasicModule.Lanquage == "Russian") || (BasicModule.Lanquage == "Ukrainian") || (BasicModule.Lanquage == "Belarusian")) GetComponent<GUIText>().text = "ВЫЙТИ ИЗ ИГРЫ?" + "\n" + "\n" + "ДА   НЕТ";
		else GetComponent<GUIText>().text = "EXIT GAME?" + "\n" + "\n" + "YES   NO";
	}

	public virtual void OnMouseUp ()
	{
		// Both answers share the band from 47% to 60% of the screen height. The 38%–50% width
		// strip is yes and the 50%–62% strip is no.
		if (sost_Object_Tek) if (Input.mousePosition.y > Screen.height*0.47f) if (Input.mousePosition.y < Screen.height*0.6f)
				{
					if (Input.mousePosition.x > Screen.width*0.38f) if (Input.mousePosition.x < Screen.width*0.5f)
							{
								if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
								Application.Quit();
							}
					if (Input.mousePosition.x > Screen.width*0.5f) if (Input.mousePosition.x < Screen.width*0.62f)
							{
								BasicModule.flagExitGame = false;
								sost_Object_New = false;
								if (BasicModule.soundOn == 1) GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
							}
				}
	}

	public virtual void Main ()
	{
	}
}
