/*
 * Turns hard collisions of the car into damage steps on BasicModuleTrack.flagPovrejden. When
 * carSpeedD is above 10, OnCollisionEnter records the speed at impact and starts a 0.1 second
 * check. It also arms a vibration timer and plays the hit sound when those options are on. Update
 * counts the check down and raises the damage level by one, up to 10, if the speed has changed by
 * more than 15 since the impact. Only one check runs at a time.
 */
using System;
using UnityEngine;

[Serializable]
public class UdarKuzov : MonoBehaviour
{
    public AudioClip udarSound;
    
    float zadVibro;
    
    bool vibroOn;
    
    bool udarOn;
    
    /// <summary>
    /// Seconds remaining before the speed change after an impact is measured.
    /// </summary>
    float zadUdarKontrol;
    
    /// <summary>
    /// Speed at the moment the check started, compared with the speed once the countdown ends.
    /// </summary>
    float carSpeedUdar;
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        if (udarOn == true)
        {
            // The countdown uses frame time, so the check fires on the first frame at or after 0.1
            // s and the real delay depends on frame length.
            zadUdarKontrol -= 1f * Time.deltaTime;
            if (zadUdarKontrol <= 0)
            {
                // For example, an impact at 60 with the speed at 40 when the check fires differs
                // by 20 and adds one step, while 60 to 50 adds nothing. Because the difference is
                // absolute, a sudden speed-up counts as well.
                if (Mathf.Abs(carSpeedUdar - BasicModuleTrack.carSpeedD) > 15)
                {
                    // The chain raises the level by exactly one per check, from 0 up to 10; at 10,
                    // or any value outside 0 to 9, it is left unchanged.
                    if (BasicModuleTrack.flagPovrejden == 0)
                    {
                        BasicModuleTrack.flagPovrejden = 1;
                    }
                    else
                    {
                        if (BasicModuleTrack.flagPovrejden == 1)
                        {
                            BasicModuleTrack.flagPovrejden = 2;
                        }
                        else
                        {
                            if (BasicModuleTrack.flagPovrejden == 2)
                            {
                                BasicModuleTrack.flagPovrejden = 3;
                            }
                            else
                            {
                                if (BasicModuleTrack.flagPovrejden == 3)
                                {
                                    BasicModuleTrack.flagPovrejden = 4;
                                }
                                else
                                {
                                    if (BasicModuleTrack.flagPovrejden == 4)
                                    {
                                        BasicModuleTrack.flagPovrejden = 5;
                                    }
                                    else
                                    {
                                        if (BasicModuleTrack.flagPovrejden == 5)
                                        {
                                            BasicModuleTrack.flagPovrejden = 6;
                                        }
                                        else
                                        {
                                            if (BasicModuleTrack.flagPovrejden == 6)
                                            {
                                                BasicModuleTrack.flagPovrejden = 7;
                                            }
                                            else
                                            {
                                                if (BasicModuleTrack.flagPovrejden == 7)
                                                {
                                                    BasicModuleTrack.flagPovrejden = 8;
                                                }
                                                else
                                                {
                                                    if (BasicModuleTrack.flagPovrejden == 8)
                                                    {
                                                        BasicModuleTrack.flagPovrejden = 9;
                                                    }
                                                    else
                                                    {
                                                        if (BasicModuleTrack.flagPovrejden == 9)
                                                        {
                                                            BasicModuleTrack.flagPovrejden = 10;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This is cleared whether or not damage was added, so the next qualifying
                // collision can start a fresh check.
                udarOn = false;
            }
        }
    }
    
    public virtual void OnCollisionEnter(Collision kontrolCollider)
    {
        // Contacts at a speed of 10 or below are ignored completely, including the sound.
        if (BasicModuleTrack.carSpeedD > 10)
        {
            // A running check is not restarted, so contacts during the window keep the reference
            // speed from the first one.
            if (udarOn == false)
            {
                carSpeedUdar = BasicModuleTrack.carSpeedD;
                zadUdarKontrol = 0.1f;
                udarOn = true;
            }
            // The vibroOn flag prevents re-arming while it is already set.
            if (BasicModuleTrack.vibrationUdar == 1 && vibroOn == false)
            {
                zadVibro = 0.2f;
                vibroOn = true;
            }
            // The sound plays on every qualifying contact, even during a running check, and
            // requires an AudioSource on this object.
            if (BasicModuleTrack.soundOn == 1)
            {
                gameObject.GetComponent<AudioSource>().PlayOneShot(udarSound, 1f);
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
