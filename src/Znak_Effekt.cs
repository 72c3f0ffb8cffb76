/*
 * Configures a sign once in Start. When BasicModuleTrack.vremiaSutok is 1, it enables EffektTen,
 * disables EffektSvet and puts PlakatDen on the poster; for any other value it does the reverse
 * and uses PlakatNoch. Later changes to vremiaSutok have no effect on the sign.
 */
using System;
using UnityEngine;

[Serializable]
public class Znak_Effekt : MonoBehaviour
{
    public GameObject EffektTen;
    
    public GameObject EffektSvet;
    
    public GameObject Plakat;
    
    public Material PlakatDen;
    
    public Material PlakatNoch;
    
    public virtual void Start()
    {
        if (BasicModuleTrack.vremiaSutok == 1)
        {
            EffektSvet.SetActive(false);
            EffektTen.SetActive(true);
            Plakat.GetComponent<Renderer>().material = PlakatDen;
        }
        else
        {
            EffektSvet.SetActive(true);
            EffektTen.SetActive(false);
            Plakat.GetComponent<Renderer>().material = PlakatNoch;
        }
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
