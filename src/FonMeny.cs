/*
 * Sizes the GUITexture once at start to fill a 1280x720 layout scaled to the screen; for example,
 * 1920x1080 gives the rect (-960,-540,1920,1080).
 */
using UnityEngine;

using System.IO.Ports;
using System;

[System.Serializable]
public class FonMeny : MonoBehaviour {

  private bool sost_Object_New;
  private bool sost_Object_Tek;

private float screenW;
private float screenH; 
private float koefW;
private float koefH;

void Start () {
screenW = Screen.width; 
screenH = Screen.height;
koefW = screenW/1280;
koefH = screenH/720;
GetComponent<GUITexture>().pixelInset = new Rect(-640*koefW,-360*koefH,1280*koefW,720*koefH);
}


void Update () {
}


void Main () {
}
}
