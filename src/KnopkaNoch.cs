/*
 * Mirrors the other day-cycle button with the values swapped: a press made while
 * BasicModule.vremiaSutok is 1 sets it to 2, clears infoTrack, sets saveDan and plays a click if
 * soundOn is 1. Hovering highlights the button whenever vremiaSutok is not 2. Start scales a
 * 180x100 base rect to the screen, and Update shows the button only while BasicModule.vidMeny is
 * positive. Input is ignored while any okPokupka flag is set.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


[System.Serializable]

public class KnopkaNoch : MonoBehaviour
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


        // koefW and koefH are computed only here, so a resolution change after Start does not
        // resize the button.
        GetComponent<GUITexture>().pixelInset = new Rect(-1 * 90 * koefW, -50 * koefH, 1 * 180 * koefW, 100 * koefH); 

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


        // The enabled flag is written only when the wanted state changes, so if vidMeny is not
        // positive on the first frame, the enabled setting from the scene is left as it was.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;   
        }

   
    }


    public void OnMouseOver()
    {

    

        if (BasicModule.vremiaSutok != 2 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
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


        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false && BasicModule.vremiaSutok == 1) 
        {

            BasicModule.infoTrack = false;

            // Once vremiaSutok is 2, the hover check fails and further presses are ignored until
            // vremiaSutok changes back.
            BasicModule.vremiaSutok = 2;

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
