/*
 * Formats BasicModuleTrack.vremiaZaezda, split into units of ten with a single-digit remainder, as
 * a "MM:SS.t" string on a TextMesh every frame. Start must run first, because it caches the
 * TextMesh of the assigned textTimer object.
 */
using System;
using UnityEngine;

[Serializable]
public class TextTimer : MonoBehaviour
{
    public GameObject textTimer;
    
    TextMesh textTimer_Comp;
    
    int vremiaZaezdaAllSek;
    
    int vremiaZaezdaMin;
    
    int vremiaZaezdaSek;
    
    int vremiaZaezdaDSek;
    
    string vremiaMinStr;
    
    string vremiaSekStr;
    
    string vremiaDSekStr;
    
    public TextTimer()
    {
        vremiaMinStr = string.Empty;
        vremiaSekStr = string.Empty;
        vremiaDSekStr = string.Empty;
    }
    
    public virtual void Start()
    {
        textTimer_Comp = textTimer.GetComponent<TextMesh>();
    }
    
    public virtual void Update()
    {
        // Integer division: a value of 1234 gives 123 whole units and remainder 4, then 2 minutes
        // and 3 seconds, shown as "02:03.4".
        vremiaZaezdaAllSek = Mathf.FloorToInt(BasicModuleTrack.vremiaZaezda / 10);
        vremiaZaezdaDSek = BasicModuleTrack.vremiaZaezda - (vremiaZaezdaAllSek * 10);
        vremiaZaezdaMin = Mathf.FloorToInt(vremiaZaezdaAllSek / 60);
        vremiaZaezdaSek = vremiaZaezdaAllSek - (vremiaZaezdaMin * 60);
        vremiaMinStr = vremiaZaezdaMin.ToString();
        vremiaSekStr = vremiaZaezdaSek.ToString();
        vremiaDSekStr = vremiaZaezdaDSek.ToString();
        // Minutes and seconds are padded to two digits; minutes above 99 just show more digits,
        // and the remainder is never padded.
        if (vremiaMinStr.Length < 2)
        {
            vremiaMinStr = ("0" + vremiaMinStr);
        }
        if (vremiaSekStr.Length < 2)
        {
            vremiaSekStr = ("0" + vremiaSekStr);
        }
        textTimer_Comp.text = ((((vremiaMinStr + ":") + vremiaSekStr) + ".") + vremiaDSekStr);
    }
    
    public virtual void Main()
    {
    }
}
