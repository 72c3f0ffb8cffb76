/*
 * Drives a GUITexture button that is shown while BasicModule.vidMeny is positive. A press made
 * while BasicModule.vremiaSutok is 2 sets vremiaSutok to 1, clears infoTrack, sets saveDan and
 * plays a click if soundOn is 1. Start sizes the button to the screen, and Update polls vidMeny to
 * show or hide it. The mouse handlers swap between two textures, and nothing happens while any of
 * the four BasicModule okPokupka flags is set.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


[System.Serializable]

public class KnopkaDen : MonoBehaviour
{
    public AudioClip clickSound;
    /// <summary>
    /// sost_Object_New is the visibility wanted by this frame's poll, and sost_Object_Tek is the
    /// visibility last applied; both start false.
    /// </summary>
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


        // The x and y offsets are minus half the width and height, so the rect stays centred on
        // the object; at 1920x1080 both factors are 1.5, giving 270x150 from (-135,-75).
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


        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;   
        }

   
    }


    public void OnMouseOver()
    {


        if (BasicModule.vremiaSutok != 1 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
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


        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false && BasicModule.vremiaSutok == 2) 
        {

            BasicModule.infoTrack = false;

            // Once vremiaSutok is 1, a second press does nothing, and the hover check shows the
            // plain texture.
            BasicModule.vremiaSutok = 1;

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
