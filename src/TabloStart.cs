/*
 * Drives a start countdown board from the shared counter BasicModuleTrack.otschetStarta. Each
 * frame, Update finds the range the counter falls in, writes the matching label to a TextMesh,
 * enables one pair of svet renderers and swaps the textures on the six lampa renderers. Start has
 * to run first, because it caches the TextMesh and the twelve Renderer components and arms five
 * one-shot flags. Those flags let the countdown and start sounds play at most once per range as
 * the counter passes through it, and only when BasicModuleTrack.soundOn equals 1.
 */
using System;

[Serializable]
public class TabloStart : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Played once on entering each of the ranges ending at 4, 3, 2 and 1; the range ending at 5
	/// plays no sound.
	/// </summary>
	public UnityEngine.AudioClip otschetSound;
	/// <summary>
	/// Played once, on the first frame the counter is at or below zero.
	/// </summary>
	public UnityEngine.AudioClip startSound;
	public UnityEngine.GameObject textStart;
	/// <summary>
	/// Each lamp exists as an L and a P object, and Update always gives both objects of a pair the
	/// same texture.
	/// </summary>
	public UnityEngine.GameObject lampa_LK;
	public UnityEngine.GameObject lampa_LJ;
	public UnityEngine.GameObject lampa_LZ;
	public UnityEngine.GameObject lampa_PK;
	public UnityEngine.GameObject lampa_PJ;
	public UnityEngine.GameObject lampa_PZ;
	/// <summary>
	/// In every handled range exactly one L/P pair of these renderers is enabled and the other four
	/// are disabled.
	/// </summary>
	public UnityEngine.GameObject svet_LK;
	public UnityEngine.GameObject svet_LJ;
	public UnityEngine.GameObject svet_LZ;
	public UnityEngine.GameObject svet_PK;
	public UnityEngine.GameObject svet_PJ;
	public UnityEngine.GameObject svet_PZ;
	/// <summary>
	/// The T and S variants alternate: each range gives the S texture to the lamp pair whose letter
	/// matches the enabled svet pair, and the T texture to the others.
	/// </summary>
	public UnityEngine.Texture lampaCvet_KT;
	public UnityEngine.Texture lampaCvet_KS;
	public UnityEngine.Texture lampaCvet_JT;
	public UnityEngine.Texture lampaCvet_JS;
	public UnityEngine.Texture lampaCvet_ZT;
	public UnityEngine.Texture lampaCvet_ZS;
	public UnityEngine.Texture lampaSvet_K;
	public UnityEngine.Texture lampaSvet_J;
	public UnityEngine.Texture lampaSvet_Z;
	/// <summary>
	/// Filled in Start from the assigned GameObjects; Update dereferences these without checks, so
	/// each object must carry the component.
	/// </summary>
	private UnityEngine.TextMesh textStart_Comp;
	private UnityEngine.Renderer lampa_LK_Comp;
	private UnityEngine.Renderer lampa_LJ_Comp;
	private UnityEngine.Renderer lampa_LZ_Comp;
	private UnityEngine.Renderer lampa_PK_Comp;
	private UnityEngine.Renderer lampa_PJ_Comp;
	private UnityEngine.Renderer lampa_PZ_Comp;
	private UnityEngine.Renderer svet_LK_Comp;
	private UnityEngine.Renderer svet_LJ_Comp;
	private UnityEngine.Renderer svet_LZ_Comp;
	private UnityEngine.Renderer svet_PK_Comp;
	private UnityEngine.Renderer svet_PJ_Comp;
	private UnityEngine.Renderer svet_PZ_Comp;
	/// <summary>
	/// One-shot guards: true means that step's sound has not yet been triggered. A flag is cleared
	/// on the first frame inside its range even when sound is off, so the sound is not played
	/// later.
	/// </summary>
	private bool flagSoundStart;
	private bool flagSoundOtschet4;
	private bool flagSoundOtschet3;
	private bool flagSoundOtschet2;
	private bool flagSoundOtschet1;
	/// <summary>
	/// Arms all five sound flags.
	/// </summary>
	public TabloStart()
	{
		flagSoundStart = true;
		flagSoundOtschet4 = true;
		flagSoundOtschet3 = true;
		flagSoundOtschet2 = true;
		flagSoundOtschet1 = true;
	}

	/// <summary>
	/// Resolves every GetComponent call once here, so Update only reads the cached references.
	/// </summary>
	public virtual void Start()
	{
		textStart_Comp = textStart.GetComponent<UnityEngine.TextMesh>();
		lampa_LK_Comp = lampa_LK.GetComponent<UnityEngine.Renderer>();
		lampa_LJ_Comp = lampa_LJ.GetComponent<UnityEngine.Renderer>();
		lampa_LZ_Comp = lampa_LZ.GetComponent<UnityEngine.Renderer>();
		lampa_PK_Comp = lampa_PK.GetComponent<UnityEngine.Renderer>();
		lampa_PJ_Comp = lampa_PJ.GetComponent<UnityEngine.Renderer>();
		lampa_PZ_Comp = lampa_PZ.GetComponent<UnityEngine.Renderer>();
		svet_LK_Comp = svet_LK.GetComponent<UnityEngine.Renderer>();
		svet_LJ_Comp = svet_LJ.GetComponent<UnityEngine.Renderer>();
		svet_LZ_Comp = svet_LZ.GetComponent<UnityEngine.Renderer>();
		svet_PK_Comp = svet_PK.GetComponent<UnityEngine.Renderer>();
		svet_PJ_Comp = svet_PJ.GetComponent<UnityEngine.Renderer>();
		svet_PZ_Comp = svet_PZ.GetComponent<UnityEngine.Renderer>();
		// Arms the flags again at start-up, so every step's sound is available for this countdown.
		flagSoundStart = true;
		flagSoundOtschet4 = true;
		flagSoundOtschet3 = true;
		flagSoundOtschet2 = true;
		flagSoundOtschet1 = true;
	}

	public virtual void Update()
	{
		// Default label written every frame; each range branch below overwrites it, so it stays
		// only while the counter is above 5.
		textStart_Comp.text = "assa";
		
		// Ranges are open at the bottom and closed at the top, so a counter of exactly 4 goes to
		// the "4" branch, not this one. The branches never overlap, so at most one runs per frame.
		if ( BasicModuleTrack.otschetStarta> 4 && BasicModuleTrack.otschetStarta<=5 )
		{
			textStart_Comp.text = "5";
			svet_LK_Comp.enabled = true;
			svet_PK_Comp.enabled = true;
			svet_LJ_Comp.enabled = false;
			svet_PJ_Comp.enabled = false;
			svet_LZ_Comp.enabled = false;
			svet_PZ_Comp.enabled = false;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZT;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZT;
		}
		
		if ( BasicModuleTrack.otschetStarta> 3 && BasicModuleTrack.otschetStarta<=4 )
		{
			textStart_Comp.text = "4";
			svet_LK_Comp.enabled = true;
			svet_PK_Comp.enabled = true;
			svet_LJ_Comp.enabled = false;
			svet_PJ_Comp.enabled = false;
			svet_LZ_Comp.enabled = false;
			svet_PZ_Comp.enabled = false;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZT;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZT;

			// Clearing the flag before testing soundOn makes the sound fire on the first frame of
			// the range only; later frames with the counter still in this range skip it.
			if ( flagSoundOtschet4 )
			{
				flagSoundOtschet4 = false;

				if (BasicModuleTrack.soundOn == 1)
					gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(otschetSound, 1);}
		}
		
		if ( BasicModuleTrack.otschetStarta> 2 && BasicModuleTrack.otschetStarta<=3 )
		{
			textStart_Comp.text = "3";
			svet_LK_Comp.enabled = true;
			svet_PK_Comp.enabled = true;
			svet_LJ_Comp.enabled = false;
			svet_PJ_Comp.enabled = false;
			svet_LZ_Comp.enabled = false;
			svet_PZ_Comp.enabled = false;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZT;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZT;

			if ( flagSoundOtschet3 )
			{
				flagSoundOtschet3 = false;

				if (BasicModuleTrack.soundOn == 1)
					gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(otschetSound, 1);}
		}

		// Example: a counter of 2 lands here, shows "2" and plays the countdown sound once.
		if ( BasicModuleTrack.otschetStarta> 1 && BasicModuleTrack.otschetStarta<=2 )
		{
			textStart_Comp.text = "2";
			svet_LK_Comp.enabled = true;
			svet_PK_Comp.enabled = true;
			svet_LJ_Comp.enabled = false;
			svet_PJ_Comp.enabled = false;
			svet_LZ_Comp.enabled = false;
			svet_PZ_Comp.enabled = false;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KS;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZT;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZT;
			if ( flagSoundOtschet2 )
			{
				flagSoundOtschet2 = false;

				if (BasicModuleTrack.soundOn == 1)
					gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(otschetSound, 1);}
		}
		
		// Final countdown step: the enabled pair moves from the svet_LK/PK renderers to
		// svet_LJ/PJ, and the lamp textures follow.
		if ( BasicModuleTrack.otschetStarta> 0 && BasicModuleTrack.otschetStarta<=1 )
		{
			textStart_Comp.text = "1";
			svet_LK_Comp.enabled = false;
			svet_PK_Comp.enabled = false;
			svet_LJ_Comp.enabled = true;
			svet_PJ_Comp.enabled = true;
			svet_LZ_Comp.enabled = false;
			svet_PZ_Comp.enabled = false;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KT;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KT;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JS;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JS;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZT;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZT;
			if ( flagSoundOtschet1 )
			{
				flagSoundOtschet1 = false;

				if (BasicModuleTrack.soundOn == 1)
					gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(otschetSound, 1);}
		}

		// Zero and any negative value count as started, so this branch keeps running for the rest
		// of the counter's life; the start sound has its own flag.
		if ( BasicModuleTrack.otschetStarta<=0 )
		{
			textStart_Comp.text = "START";
			svet_LK_Comp.enabled = false;
			svet_PK_Comp.enabled = false;
			svet_LJ_Comp.enabled = false;
			svet_PJ_Comp.enabled = false;
			svet_LZ_Comp.enabled = true;
			svet_PZ_Comp.enabled = true;
			lampa_LK_Comp.material.mainTexture = lampaCvet_KT;
			lampa_PK_Comp.material.mainTexture = lampaCvet_KT;
			lampa_LJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_PJ_Comp.material.mainTexture = lampaCvet_JT;
			lampa_LZ_Comp.material.mainTexture = lampaCvet_ZS;
			lampa_PZ_Comp.material.mainTexture = lampaCvet_ZS;
			if ( flagSoundStart )
			{
				flagSoundStart = false;

				if (BasicModuleTrack.soundOn == 1)
					gameObject.GetComponent<UnityEngine.AudioSource>().PlayOneShot(startSound, 1);
			}
		}

	}
}
