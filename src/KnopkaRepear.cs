/*
 * Shows a button while BasicModule.vidMeny and BasicModule.flagPovrejden are both positive, priced
 * at flagPovrejden times 80 credits. Hovering highlights it only when BasicModule.credit covers
 * that price. Releasing the mouse over it either deducts the price, zeroes both flagPovrejden
 * fields and sets saveDan, or, if credit is short, only plays maloDSound. Zeroing flagPovrejden
 * makes the next Update hide the button. Input is ignored while any okPokupka flag is set.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


[System.Serializable]

public class KnopkaRepear : MonoBehaviour
{
    public AudioClip kupilSound;
    public AudioClip maloDSound;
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


        // Wider than the sibling buttons: 228x100 at 1280x720, kept centred by the negative
        // half-size offsets.
        GetComponent<GUITexture>().pixelInset = new Rect(-1 * 114 * koefW, -50 * koefH, 1 * 228 * koefW, 100 * koefH); 

    }

    public void Update()
    {

  
  

   
        if (BasicModule.vidMeny > 0)
        {
            if (BasicModule.flagPovrejden > 0)
            {
                sost_Object_New = true; 
            }
            else
            {
                sost_Object_New = false;  
            }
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


        // The price matches the one in OnMouseUp: with flagPovrejden 3 the cost is 240, so credit
        // 240 highlights the button and 239 does not.
        if (BasicModule.credit >= BasicModule.flagPovrejden * 80 && sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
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


    public void OnMouseUp()
    {



        // Acts on mouse release, not press; the price is checked again here because credit may
        // have changed since the last hover frame.
        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
        {

            if (BasicModule.credit >= BasicModule.flagPovrejden * 80)
            {

                // Example: with credit 300 and flagPovrejden 3, credit is left at 60.
                BasicModule.credit = BasicModule.credit - BasicModule.flagPovrejden * 80;

                BasicModule.flagPovrejden = 0;
                BasicModule.flagPovrejdenNew = 0;
                BasicModule.saveDan = true;
             


                if (BasicModule.soundOn == 1)
                { 
                    GetComponent<AudioSource>().PlayOneShot(kupilSound, 1.0f); 
                }


            }

            else
            {
                

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(maloDSound, 1.0f); 
                }
            }

        }

     

    }

    public void Main() 
    {


    }

}
