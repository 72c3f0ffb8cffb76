/*
 * Shows a GUITexture button while BasicModule.vidMeny is positive. A press made while vidMeny is 2
 * sets it to 1, clears infoTrack, sets saveDan and plays a click if soundOn is 1. Hovering uses
 * the highlighted texture whenever vidMeny is not 1, and input is ignored while any of the four
 * okPokupka flags is set. Start scales a 308x100 base rect to the screen, and Update shows or
 * hides the button as vidMeny changes.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


[System.Serializable]

public class KnopkaTrack : MonoBehaviour
{
    public AudioClip clickSound;
    private bool sost_Object_New;
    private bool sost_Object_Tek;

    public Texture textureKn_0;

    public Texture textureKn_1;

    private float screenW;
    private float screenH;

    private float koefW;
    private float koefH;


    public void Start()
    {

        screenW = Screen.width;
        screenH = Screen.height;


        koefW = screenW / 1280;
        koefH = screenH / 720;


        // At 640x360 both factors are 0.5, giving a 154x50 rect from (-77,-25) that is still
        // centred.
        GetComponent<GUITexture>().pixelInset = new Rect(-1 * 154 * koefW, -50 * koefH, 1 * 308 * koefW, 100 * koefH); 

    }

    public void Update()
    {


        if (BasicModule.vidMeny > 0)
        { 
            sost_Object_New = true; 
        }
        else
        { 
            sost_Object_New = false; 
        }


        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;   
        }

   
    }


    public void OnMouseOver()
    {


        if (BasicModule.vidMeny != 1 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
        {
            GetComponent<GUITexture>().texture = textureKn_1;
        }
        else
        {
            GetComponent<GUITexture>().texture = textureKn_0;
        }
 
    }


    public void OnMouseExit()
    {

        GetComponent<GUITexture>().texture = textureKn_0;

    }


    public void OnMouseDown()
    {


        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false && BasicModule.vidMeny == 2) 
        {

            BasicModule.infoTrack = false;

            // Once vidMeny is 1, the hover check fails, so the button keeps the plain texture and
            // ignores presses until vidMeny changes.
            BasicModule.vidMeny = 1;

            BasicModule.saveDan = true;

            if (BasicModule.soundOn == 1)
            {
                GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
            }

        }

    }

    public void Main() 
    {


    }

}
