/*
 * Shows a GUITexture only while BasicModule.vidMeny is 2 and sets it to one of eight textures
 * picked by BasicModule.kuplenPodves. Start sizes and caches the component once, and Update first
 * syncs visibility and then the texture, writing each only when its value changes.
 */
using UnityEngine;

using System.IO.Ports;
using System;

[System.Serializable]
public class IndKupPodves : MonoBehaviour {

  /// <summary>
  /// Tek mirrors the value last written to enabled and starts false, so enabled is left alone until
  /// vidMeny first becomes 2.
  /// </summary>
  private bool sost_Object_New;
  private bool sost_Object_Tek;

private float screenW;
private float screenH; 
private float koefW;
private float koefH;

public Texture textureInd1;
public Texture textureInd2;
public Texture textureInd3;
public Texture textureInd4;
public Texture textureInd5;
public Texture textureInd6;
public Texture textureInd7;
public Texture textureInd8;


private GUITexture guiTextureComp; 
private int prisvoenaTextura;

/// <summary>
/// Because this starts at 1, a kuplenPodves value of 1 never assigns textureInd1, and the component
/// keeps its initial texture.
/// </summary>
public IndKupPodves () {
prisvoenaTextura = 1;
}


void Start () {
screenW = Screen.width; 
screenH = Screen.height;
koefW = screenW/1280;
koefH = screenH/720;
// This is a 250x32 strip centred horizontally and spanning 130 to 98 layout pixels below the
// object; at 1920x1080 it becomes (-187.5,-195,375,48).
GetComponent<GUITexture>().pixelInset = new Rect(-125*koefW,-130*koefH,250*koefW,32*koefH);
guiTextureComp = GetComponent<GUITexture>();
}


void Update () {
if(BasicModule.vidMeny==2) sost_Object_New = true; else sost_Object_New = false; 
if(sost_Object_New != sost_Object_Tek){
GetComponent<GUITexture>().enabled = sost_Object_New;
sost_Object_Tek = sost_Object_New;}

// Only values 1 to 8 change the texture; a change made while the texture is hidden is applied on
// the first visible frame.
if(sost_Object_Tek){
if(BasicModule.kuplenPodves==1) if(prisvoenaTextura!=1) {guiTextureComp.texture = textureInd1; prisvoenaTextura=1;}
if(BasicModule.kuplenPodves==2) if(prisvoenaTextura!=2) {guiTextureComp.texture = textureInd2; prisvoenaTextura=2;}
if(BasicModule.kuplenPodves==3) if(prisvoenaTextura!=3) {guiTextureComp.texture = textureInd3; prisvoenaTextura=3;}
if(BasicModule.kuplenPodves==4) if(prisvoenaTextura!=4) {guiTextureComp.texture = textureInd4; prisvoenaTextura=4;}
if(BasicModule.kuplenPodves==5) if(prisvoenaTextura!=5) {guiTextureComp.texture = textureInd5; prisvoenaTextura=5;}
if(BasicModule.kuplenPodves==6) if(prisvoenaTextura!=6) {guiTextureComp.texture = textureInd6; prisvoenaTextura=6;}
if(BasicModule.kuplenPodves==7) if(prisvoenaTextura!=7) {guiTextureComp.texture = textureInd7; prisvoenaTextura=7;}
if(BasicModule.kuplenPodves==8) if(prisvoenaTextura!=8) {guiTextureComp.texture = textureInd8; prisvoenaTextura=8;}
}
}


void Main () {
}
}
