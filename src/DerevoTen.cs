/*
 * Shows EffektTen at start when BasicModuleTrack.vremiaSutok is 1 and hides it otherwise; later
 * changes to that value are not followed.
 */
using UnityEngine;

using System.IO.Ports;
using System;

[System.Serializable]
public class DerevoTen : MonoBehaviour {

public GameObject EffektTen;


void Start () {
if(BasicModuleTrack.vremiaSutok==1)
EffektTen.SetActive(true);else EffektTen.SetActive(false);
}


void Update () {
}


void Main () {
}
}
