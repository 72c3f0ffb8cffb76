/*
 * Toggles the shared BasicModule.soundOn setting with a square GUITexture button that is visible
 * while BasicModule.vidMeny is positive. Start sizes the button, caches the GUITexture and picks
 * the on or off texture. The hover handlers swap in the SoundOnSv or SoundOffSv variants and back.
 * A release flips soundOn between 0 and 1, sets saveDan, and plays the click only when the new
 * value is 1. The texture choices treat any nonzero soundOn as on.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


[System.Serializable]

public class KnopkaSound : MonoBehaviour
{
    public AudioClip clickSound;
    private bool sost_Object_New;
    private bool sost_Object_Tek;

    private float screenW;
    private float screenH;

    private float koefW;
    private float koefH;




    public Texture SoundOn;
    public Texture SoundOff;

    public Texture SoundOnSv;
    public Texture SoundOffSv;

    /// <summary>
    /// Cached in Start and used by all the texture code; Update still looks the component up on
    /// every frame.
    /// </summary>
    private GUITexture guiTextureComp;


    public void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;


        koefW = screenW / 1280;
        koefH = screenH / 720;


        // The base size is 92x92, but width and height scale separately, so at 1024x768 the button
        // is about 73.6 by 98.1.
        GetComponent<GUITexture>().pixelInset = new Rect(-1 * 46 * koefW, -46 * koefH, 1 * 92 * koefW, 92 * koefH); 

        guiTextureComp = GetComponent<GUITexture>();


        if (BasicModule.soundOn == 0)
        { 
            guiTextureComp.texture = SoundOff; 
        }
        else
        { 
            guiTextureComp.texture = SoundOn; 
        }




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


        // When input is blocked, the plain texture for the current setting is shown instead of the
        // highlighted one.
        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
        {

    
            if (BasicModule.soundOn == 0)
            { 
                guiTextureComp.texture = SoundOffSv;
            }
            else
            { 
                guiTextureComp.texture = SoundOnSv;
            }

        }
        else
        {
    
            if (BasicModule.soundOn == 0)
            { 
                guiTextureComp.texture = SoundOff; 
            }
            else
            { 
                guiTextureComp.texture = SoundOn; 
            }


        }
    }


    public void OnMouseExit()
    {

        if (BasicModule.soundOn == 0)
        { 
            guiTextureComp.texture = SoundOff; 
        }
        else
        { 
            guiTextureComp.texture = SoundOn; 
        }



    }

    public void OnMouseUp()
    {


        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
        { 
            // A value of 0 becomes 1; any other value, including 1, becomes 0.
            if (BasicModule.soundOn == 0)
            {
                BasicModule.soundOn = 1;
                guiTextureComp.texture = SoundOn; 
            }
            else
            {
                BasicModule.soundOn = 0;
                guiTextureComp.texture = SoundOff; 
            }

            BasicModule.saveDan = true;

            // This is checked after the flip, so switching sound on plays the click and switching
            // it off is silent.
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
