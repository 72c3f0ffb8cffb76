/*
 * Shows a game-over heading while BasicModuleTrack.flagAvaria is above 1, the same condition
 * TextAvaria uses, at a vertical pixel offset of 109 scaled by the screen height factor.
 */
using System;

[Serializable]
public class TextNameAvaria : UnityEngine.MonoBehaviour
{
	private bool sost_Object_New;
	private bool sost_Object_Tek;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;

	public TextNameAvaria(){}

	public virtual void Start()
	{
		screenW = UnityEngine.Screen.width;
		screenH = UnityEngine.Screen.height;
		koefW = screenW / 1280;
		koefH = screenH / 720;
		gameObject.GetComponent<UnityEngine.GUIText>().fontSize = ((int)(20 * koefH));
		float offsetY = 109 * koefH;
		UnityEngine.Vector2 offset = gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset;
		offset.y = offsetY;
		gameObject.GetComponent<UnityEngine.GUIText>().pixelOffset = offset;
		// The language is read only once, in Start, so a later change of BasicModuleTrack.Lanquage
		// does not update this heading.
		if ( BasicModuleTrack.Lanquage == "Russian" || BasicModuleTrack.Lanquage == "Ukrainian" || BasicModuleTrack.Lanquage == "Belarusian" )
		{
			gameObject.GetComponent<UnityEngine.GUIText>().text = "ИГРА ОКОНЧЕНА !";
		}
		else
		{
			gameObject.GetComponent<UnityEngine.GUIText>().text = "GAME OVER !";
		}
	}

	public virtual void Update()
	{
		if ( BasicModuleTrack.flagAvaria>1 )
			sost_Object_New = true;
		else
			sost_Object_New = false;

		// enabled is written only when the state changes; sost_Object_Tek starts as false, so
		// nothing is written until flagAvaria first exceeds 1.
		if ( sost_Object_New != sost_Object_Tek )
		{
			gameObject.GetComponent<UnityEngine.GUIText>().enabled = sost_Object_New;
			sost_Object_Tek = sost_Object_New;
		}
	}
}
