/*
 * Shows a GUITexture button while BasicModule.vidMeny is positive. On a press, it loads the scene
 * for the track chosen in BasicModule.vibranTrack, provided that track's kuplenTrack flag equals
 * 1. Tracks are numbered 1 to 20, and each number N is tied by hand to the field kuplenTrackN and
 * the scene Track_N in two parallel ladders of if blocks: one in OnMouseOver picks the texture,
 * and one in OnMouseDown loads the scene. Start scales the button to the screen and Update shows
 * or hides it. Nothing happens while any of the four okPokupka flags in BasicModule is set.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

using System.Xml.Serialization;


using System.Security;
using System.Security.Permissions;


/// <summary>
/// Needs a GUITexture and an AudioSource on the same GameObject; each handler fetches them with
/// GetComponent on every call.
/// </summary>
[System.Serializable]

public class KnopkaStart : MonoBehaviour
{
    /// <summary>
    /// Played through the object's AudioSource when a track is started while soundOn is 1.
    /// </summary>
    public AudioClip clickSound;
    /// <summary>
    /// sost_Object_New is the visibility wanted by this frame's check of vidMeny; sost_Object_Tek
    /// is the visibility last applied, and it gates both mouse handlers.
    /// </summary>
    private bool sost_Object_New;
    private bool sost_Object_Tek;

    /// <summary>
    /// The plain look, also used while the selected track's flag is not 1.
    /// </summary>
    public Texture textureKn_0;

    /// <summary>
    /// The highlighted look, shown on hover only when the selected track can be started.
    /// </summary>
    public Texture textureKn_1;

    /// <summary>
    /// The screen size in pixels, read once in Start.
    /// </summary>
    private float screenW;
    private float screenH;

    private float koefW;
    private float koefH;


    public void Start()
    {

        screenW = Screen.width;
        screenH = Screen.height;


        // Scale factors relative to a 1280x720 layout; at 2560x1440 both are 2.
        koefW = screenW / 1280;
        koefH = screenH / 720;


        // A 334x100 rect at the base size, offset by minus half of each side so it stays centred;
        // at 2560x1440 it becomes 668x200 from (-334,-100).
        GetComponent<GUITexture>().pixelInset = new Rect(-1 * 167 * koefW, -50 * koefH, 1 * 334 * koefW, 100 * koefH); 

    }

    public void Update()
    {

      


   
        // Visibility follows vidMeny alone; the chosen track and its flag do not hide the button.
        if (BasicModule.vidMeny > 0)
        { 
            sost_Object_New = true; 
        }
        else
        { 
            sost_Object_New = false; 
        }


        // Enabled is written only when the wanted state differs from the last one applied, so a
        // first frame with vidMeny not positive leaves the scene's enabled setting as it was.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;   
        }

   
    }


    /// <summary>
    /// Runs on each frame the pointer is over the button and picks the texture from the selected
    /// track's kuplenTrack flag.
    /// </summary>
    public void OnMouseOver()
    {


        // If the button is hidden or any okPokupka flag is set, this method changes nothing, so
        // the texture from the previous call or from OnMouseExit stays.
        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false)
        {

                // The twenty checks are separate ifs, not else-ifs, but none of them writes
                // vibranTrack, so at most one block runs; a value outside 1 to 20 runs none and
                // leaves the texture unchanged.
                if (BasicModule.vibranTrack == 1)
                {
                    // Only the exact value 1 counts as available; 0 or any other number falls
                    // through to the plain texture.
                    if (BasicModule.kuplenTrack1 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 2)
                {
                    if (BasicModule.kuplenTrack2 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 3)
                {
                    if (BasicModule.kuplenTrack3 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 4)
                {
                    if (BasicModule.kuplenTrack4 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 5)
                {
                    if (BasicModule.kuplenTrack5 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                // Each block pairs its number with its own field by name, so renumbering a track
                // means editing this block and the matching one in OnMouseDown.
                if (BasicModule.vibranTrack == 6)
                {
                    if (BasicModule.kuplenTrack6 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 7)
                {
                    if (BasicModule.kuplenTrack7 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 8)
                {
                    if (BasicModule.kuplenTrack8 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 9)
                {
                    if (BasicModule.kuplenTrack9 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                // Hover and press agree: when this block shows textureKn_1, a press made while
                // vidMeny is still positive loads Track_10.
                if (BasicModule.vibranTrack == 10)
                {
                    if (BasicModule.kuplenTrack10 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 11)
                {
                    if (BasicModule.kuplenTrack11 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 12)
                {
                    if (BasicModule.kuplenTrack12 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 13)
                {
                    if (BasicModule.kuplenTrack13 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 14)
                {
                    if (BasicModule.kuplenTrack14 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 15)
                {
                    if (BasicModule.kuplenTrack15 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 16)
                {
                    if (BasicModule.kuplenTrack16 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 17)
                {
                    if (BasicModule.kuplenTrack17 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 18)
                {
                    if (BasicModule.kuplenTrack18 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                if (BasicModule.vibranTrack == 19)
                {
                    if (BasicModule.kuplenTrack19 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }
                // Track 20 is the highest number handled; adding a track needs a new block here
                // and in OnMouseDown, plus its kuplenTrack field and a Track_N scene.
                if (BasicModule.vibranTrack == 20)
                {
                    if (BasicModule.kuplenTrack20 == 1)
                    {
                        GetComponent<GUITexture>().texture = textureKn_1;
                    }
                    else
                    {
                        GetComponent<GUITexture>().texture = textureKn_0;
                    }
                }

        }

      
 
    }


    public void OnMouseExit()
    {

        // Always resets to the plain texture, even when the button is hidden or input is blocked.
        GetComponent<GUITexture>().texture = textureKn_0;

    }


    public void OnMouseDown()
    {


        // vidMeny is read again here as well as through sost_Object_Tek, which only reflects its
        // value at the last Update.
        if (sost_Object_Tek && BasicModule.okPokupkaMotor == false && BasicModule.okPokupkaPodves == false && BasicModule.okPokupkaShina == false && BasicModule.okPokupkaTormoz == false && BasicModule.vidMeny > 0) 
        { 

            // Cleared on every press that passes the guard, before the track is checked, so a
            // press on a track whose flag is not 1 still clears it.
            BasicModule.infoTrack = false;


            // Scene names are written by hand as Track_ plus the number; each must be a scene
            // included in the build, or Unity cannot load it by that name.
            if (BasicModule.vibranTrack == 1 && BasicModule.kuplenTrack1 == 1) 
            {
                // Called with only a name, LoadScene uses single mode and replaces the open
                // scenes; the lines after it in this handler still run.
                SceneManager.LoadScene("Track_1");

                // The click is tied to soundOn being exactly 1, the same test used by the sibling
                // buttons.
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            if (BasicModule.vibranTrack == 2 && BasicModule.kuplenTrack2 == 1) 
            {
                SceneManager.LoadScene("Track_2");


                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            if (BasicModule.vibranTrack == 3 && BasicModule.kuplenTrack3 == 1) 
            {
                SceneManager.LoadScene("Track_3");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            if (BasicModule.vibranTrack == 4 && BasicModule.kuplenTrack4 == 1) 
            {
                SceneManager.LoadScene("Track_4");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            // Every block repeats the same check and sound call; only the number, the flag field
            // and the scene name change.
            if (BasicModule.vibranTrack == 5 && BasicModule.kuplenTrack5 == 1) 
            {
                SceneManager.LoadScene("Track_5");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            // PlayOneShot at volume 1.0 plays at this AudioSource's full level and does not stop a
            // clip that is already playing on it.
            if (BasicModule.vibranTrack == 6 && BasicModule.kuplenTrack6 == 1) 
            {
                SceneManager.LoadScene("Track_6");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            if (BasicModule.vibranTrack == 7 && BasicModule.kuplenTrack7 == 1) 
            {
                SceneManager.LoadScene("Track_7");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 8 && BasicModule.kuplenTrack8 == 1) 
            {
                SceneManager.LoadScene("Track_8");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f);
                }

            }

            if (BasicModule.vibranTrack == 9 && BasicModule.kuplenTrack9 == 1) 
            {
                SceneManager.LoadScene("Track_9");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            // No block writes vibranTrack, so at most one scene load is requested per press.
            if (BasicModule.vibranTrack == 10 && BasicModule.kuplenTrack10 == 1) 
            {
                SceneManager.LoadScene("Track_10");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 11 && BasicModule.kuplenTrack11 == 1) 
            {
                SceneManager.LoadScene("Track_11");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 12 && BasicModule.kuplenTrack12 == 1) 
            {
                SceneManager.LoadScene("Track_12");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }

            }

            if (BasicModule.vibranTrack == 13 && BasicModule.kuplenTrack13 == 1) 
            {
                SceneManager.LoadScene("Track_13");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 14 && BasicModule.kuplenTrack14 == 1) 
            {
                SceneManager.LoadScene("Track_14");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            // A flag value other than 1 lets the press through silently: no scene loads and no
            // sound plays.
            if (BasicModule.vibranTrack == 15 && BasicModule.kuplenTrack15 == 1) 
            {
                SceneManager.LoadScene("Track_15");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 16 && BasicModule.kuplenTrack16 == 1) 
            {
                SceneManager.LoadScene("Track_16");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f);
                }

            }

            if (BasicModule.vibranTrack == 17 && BasicModule.kuplenTrack17 == 1) 
            {
                SceneManager.LoadScene("Track_17");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 18 && BasicModule.kuplenTrack18 == 1) 
            {
                SceneManager.LoadScene("Track_18");
                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            if (BasicModule.vibranTrack == 19 && BasicModule.kuplenTrack19 == 1) 
            {
                SceneManager.LoadScene("Track_19");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }

            // This is the last of the twenty blocks; a vibranTrack above 20 or below 1 matches
            // none of them, so the press only clears infoTrack.
            if (BasicModule.vibranTrack == 20 && BasicModule.kuplenTrack20 == 1) 
            {
                SceneManager.LoadScene("Track_20");

                if (BasicModule.soundOn == 1)
                {
                    GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); 
                }


            }




        }


    }

    public void Main() 
    {


    }

}
