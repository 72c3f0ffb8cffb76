/*
 * Shows a GUITexture only while BasicModule.vidMeny is 1 and swaps its texture to match
 * BasicModule.vibranTrack. Start sizes and caches the component once. Each Update first syncs
 * visibility and then, only while the texture is visible, picks one of twenty textures. Both steps
 * compare against a remembered state, so the component is written only when something changes.
 */
using UnityEngine;

using System.IO.Ports;
using System;

[System.Serializable]
public class ImageTrack : MonoBehaviour {

  /// <summary>
  /// sost_Object_New is the visibility wanted this frame; sost_Object_Tek is the value last written
  /// to enabled and starts false.
  /// </summary>
  private bool sost_Object_New;
  private bool sost_Object_Tek;

private float screenW;
private float screenH; 
private float koefW;
private float koefH;

/// <summary>
/// These textures match vibranTrack values 1 to 20; any other value leaves the current texture in
/// place.
/// </summary>
public Texture textureTrack1;
public Texture textureTrack2;
public Texture textureTrack3;
public Texture textureTrack4;
public Texture textureTrack5;
public Texture textureTrack6;
public Texture textureTrack7;
public Texture textureTrack8;
public Texture textureTrack9;
public Texture textureTrack10;
public Texture textureTrack11;
public Texture textureTrack12;
public Texture textureTrack13;
public Texture textureTrack14;
public Texture textureTrack15;
public Texture textureTrack16;
public Texture textureTrack17;
public Texture textureTrack18;
public Texture textureTrack19;
public Texture textureTrack20;

private GUITexture guiTextureComp; 
/// <summary>
/// prisvoenaTextura holds the number of the texture last assigned, so a track number is applied
/// only when it differs from this one.
/// </summary>
private int prisvoenaTextura;

/// <summary>
/// It starts at 1, so when vibranTrack is 1 the component keeps whatever texture it already had
/// instead of receiving textureTrack1.
/// </summary>
public ImageTrack () {
prisvoenaTextura = 1;
}


void Start () {
screenW = Screen.width; 
screenH = Screen.height;
// screenW is a float, so the ratios keep their fractions; at 1920x1080 both are 1.5.
koefW = screenW/1280;
koefH = screenH/720;
// This is a 614x306 box centred on the object in the 1280x720 layout, which becomes
// (-460.5,-229.5,921,459) at a ratio of 1.5; the size is set only here.
GetComponent<GUITexture>().pixelInset = new Rect(-307*koefW,-153*koefH,614*koefW,306*koefH);
guiTextureComp = GetComponent<GUITexture>();
}


void Update () {
if(BasicModule.vidMeny==1) sost_Object_New = true; else sost_Object_New = false; 
// enabled is written only on a change; because Tek starts false, the initial enabled state stays
// until vidMeny first becomes 1.
if(sost_Object_New != sost_Object_Tek){
GetComponent<GUITexture>().enabled = sost_Object_New;
sost_Object_Tek = sost_Object_New;}

// Texture choice is skipped while the texture is hidden; a selection made during that time is
// applied on the first visible frame.
if(sost_Object_Tek){
if(BasicModule.vibranTrack==1) if(prisvoenaTextura!=1) {guiTextureComp.texture = textureTrack1; prisvoenaTextura=1;}
if(BasicModule.vibranTrack==2) if(prisvoenaTextura!=2) {guiTextureComp.texture = textureTrack2; prisvoenaTextura=2;}
if(BasicModule.vibranTrack==3) if(prisvoenaTextura!=3) {guiTextureComp.texture = textureTrack3; prisvoenaTextura=3;}
if(BasicModule.vibranTrack==4) if(prisvoenaTextura!=4) {guiTextureComp.texture = textureTrack4; prisvoenaTextura=4;}
if(BasicModule.vibranTrack==5) if(prisvoenaTextura!=5) {guiTextureComp.texture = textureTrack5; prisvoenaTextura=5;}
if(BasicModule.vibranTrack==6) if(prisvoenaTextura!=6) {guiTextureComp.texture = textureTrack6; prisvoenaTextura=6;}
if(BasicModule.vibranTrack==7) if(prisvoenaTextura!=7) {guiTextureComp.texture = textureTrack7; prisvoenaTextura=7;}
if(BasicModule.vibranTrack==8) if(prisvoenaTextura!=8) {guiTextureComp.texture = textureTrack8; prisvoenaTextura=8;}
if(BasicModule.vibranTrack==9) if(prisvoenaTextura!=9) {guiTextureComp.texture = textureTrack9; prisvoenaTextura=9;}
if(BasicModule.vibranTrack==10) if(prisvoenaTextura!=10) {guiTextureComp.texture = textureTrack10; prisvoenaTextura=10;}
if(BasicModule.vibranTrack==11) if(prisvoenaTextura!=11) {guiTextureComp.texture = textureTrack11; prisvoenaTextura=11;}
if(BasicModule.vibranTrack==12) if(prisvoenaTextura!=12) {guiTextureComp.texture = textureTrack12; prisvoenaTextura=12;}
if(BasicModule.vibranTrack==13) if(prisvoenaTextura!=13) {guiTextureComp.texture = textureTrack13; prisvoenaTextura=13;}
if(BasicModule.vibranTrack==14) if(prisvoenaTextura!=14) {guiTextureComp.texture = textureTrack14; prisvoenaTextura=14;}
if(BasicModule.vibranTrack==15) if(prisvoenaTextura!=15) {guiTextureComp.texture = textureTrack15; prisvoenaTextura=15;}
if(BasicModule.vibranTrack==16) if(prisvoenaTextura!=16) {guiTextureComp.texture = textureTrack16; prisvoenaTextura=16;}
if(BasicModule.vibranTrack==17) if(prisvoenaTextura!=17) {guiTextureComp.texture = textureTrack17; prisvoenaTextura=17;}
if(BasicModule.vibranTrack==18) if(prisvoenaTextura!=18) {guiTextureComp.texture = textureTrack18; prisvoenaTextura=18;}
if(BasicModule.vibranTrack==19) if(prisvoenaTextura!=19) {guiTextureComp.texture = textureTrack19; prisvoenaTextura=19;}
if(BasicModule.vibranTrack==20) if(prisvoenaTextura!=20) {guiTextureComp.texture = textureTrack20; prisvoenaTextura=20;}
}
}


void Main () {
}
}
