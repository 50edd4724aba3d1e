/*
 * Saves the chosen ring, spoiler and label variant numbers to PlayerPrefs and recolors materials
 * from the Colors palette. The part-specific color setters use the saved variant number as the
 * ObjectMaterial index, so set the ID before the color.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorChanger : MonoBehaviour
{
    public Color[] Colors;
    public Material[] ObjectMaterial;
  
    
    public void SetColor(int id)
    {
        ObjectMaterial[0].color = Colors[id];
    }
    public void SetColorSpoiler(int id)
    {
        ObjectMaterial[PlayerPrefs.GetInt("SpoilerID")].color = Colors[id];
    }
    public void SetColorRing(int id)
    {
        ObjectMaterial[PlayerPrefs.GetInt("RingID")].color = Colors[id];
    }
    public void SetColorLabel(int id)
    {
        ObjectMaterial[PlayerPrefs.GetInt("LabelID")].color = Colors[id];
    }
    public void SetID_Ring(int id)
    {
        PlayerPrefs.SetInt("RingID",id);
    }
    public void SetID_Spoiler(int id)
    {
        PlayerPrefs.SetInt("SpoilerID",id);
    }
    public void SetID_Label(int id)
    {
        PlayerPrefs.SetInt("LabelID",id);
    }
}
