/*
 * Activates a water plane and a second object while BasicModuleTrack.flagAvaria is positive, and
 * animates the plane by cycling through sixteen textures. Activation changes only when the wanted
 * state differs from the last one applied. The animation runs only while that applied state is on.
 * Start must cache the plane's Renderer before Update uses it.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterTonet : MonoBehaviour
{
    bool sost_Object_New;
    bool sost_Object_Tek;
    
    /// <summary>
    /// Index of the current texture from 0 to 15; it is not reset on deactivation, so the animation
    /// resumes where it stopped.
    /// </summary>
    int frameAnim;
    
    /// <summary>
    /// Seconds accumulated toward the next frame step.
    /// </summary>
    float zadAnim;
    
    /// <summary>
    /// Animation frames, selected in order by frameAnim.
    /// </summary>
    public Texture water0;
    
    public Texture water1;
    
    public Texture water2;
    
    public Texture water3;
    
    public Texture water4;
    
    public Texture water5;
    
    public Texture water6;
    
    public Texture water7;
    
    public Texture water8;
    
    public Texture water9;
    
    public Texture water10;
    
    public Texture water11;
    
    public Texture water12;
    
    public Texture water13;
    
    public Texture water14;
    
    public Texture water15;
    
    public GameObject objectPlain;
    
    Renderer plainComponent;
    
    public GameObject objectZerkalo;
    
    public virtual void Start()
    {
        plainComponent = objectPlain.GetComponent<Renderer>();
    }
    
    public virtual void Update()
    {
        if (BasicModuleTrack.flagAvaria > 0)
        {
            sost_Object_New = true;
        }
        else
        {
            sost_Object_New = false;
        }
        // sost_Object_Tek starts false, so both objects keep their scene activation until
        // flagAvaria first becomes positive.
        if (sost_Object_New != sost_Object_Tek)
        {
            if (sost_Object_New == true)
            {
                objectPlain.SetActive(true);
                objectZerkalo.SetActive(true);
            }
            else
            {
                objectPlain.SetActive(false);
                objectZerkalo.SetActive(false);
            }
            sost_Object_Tek = sost_Object_New;
        }
        if (sost_Object_Tek == true)
        {
            // The frame advances at most once every 0.05 s, about 20 per second, so a full cycle
            // takes about 0.8 s. Resetting to 0 drops any leftover time, so the real rate is
            // slightly lower.
            zadAnim += Time.deltaTime;
            if (zadAnim >= 0.05f)
            {
                frameAnim++;
                zadAnim = 0;
                // After 15 the index wraps to 0, looping the sixteen textures.
                if (frameAnim > 15)
                {
                    frameAnim = 0;
                }
            }
            // Exactly one branch matches, and mainTexture is assigned every frame even when the
            // frame has not changed; reading .material gives this renderer its own material
            // instance.
            if (frameAnim == 0)
            {
                plainComponent.material.mainTexture = water0;
            }
            if (frameAnim == 1)
            {
                plainComponent.material.mainTexture = water1;
            }
            if (frameAnim == 2)
            {
                plainComponent.material.mainTexture = water2;
            }
            if (frameAnim == 3)
            {
                plainComponent.material.mainTexture = water3;
            }
            if (frameAnim == 4)
            {
                plainComponent.material.mainTexture = water4;
            }
            if (frameAnim == 5)
            {
                plainComponent.material.mainTexture = water5;
            }
            if (frameAnim == 6)
            {
                plainComponent.material.mainTexture = water6;
            }
            if (frameAnim == 7)
            {
                plainComponent.material.mainTexture = water7;
            }
            if (frameAnim == 8)
            {
                plainComponent.material.mainTexture = water8;
            }
            if (frameAnim == 9)
            {
                plainComponent.material.mainTexture = water9;
            }
            if (frameAnim == 10)
            {
                plainComponent.material.mainTexture = water10;
            }
            if (frameAnim == 11)
            {
                plainComponent.material.mainTexture = water11;
            }
            if (frameAnim == 12)
            {
                plainComponent.material.mainTexture = water12;
            }
            if (frameAnim == 13)
            {
                plainComponent.material.mainTexture = water13;
            }
            if (frameAnim == 14)
            {
                plainComponent.material.mainTexture = water14;
            }
            if (frameAnim == 15)
            {
                plainComponent.material.mainTexture = water15;
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
