/*
 * Shows one chosen variant each for the car's rims, spoiler and label by turning that variant's
 * GameObjects on and the rest off. At Start it loads the numbers saved under "RingID", "SpoilerID"
 * and "LabelID" into the ID fields, then calls the matching Check method for each. The Check
 * methods read only the fields, not PlayerPrefs. A value saved later by ColorChanger's SetID
 * methods shows here only after the field is set again and its Check method is called, or after
 * Start runs in a newly loaded scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Each Check method is a chain of separate if blocks. A field holds one value at a time, so at
/// most one block runs per call.
/// </summary>
public class Car_Customize : MonoBehaviour
{
    /// <summary>
    /// Chooses which RingN array is shown: 0 to 5 pick Ring0 to Ring5, and any other value leaves
    /// all rims as they were.
    /// </summary>
    public int ID_Ring;
    /// <summary>
    /// 0 to 4 show that index of Spoiler, 888 hides all five, and any other value changes nothing.
    /// </summary>
    public int ID_Spoiler;
    /// <summary>
    /// Same scheme as ID_Spoiler, applied to Label.
    /// </summary>
    public int ID_Label;
    /// <summary>
    /// Check_Ring reads each RingN array at indices 0 to 3 and switches those four entries
    /// together. Each array therefore needs at least four entries, or an IndexOutOfRangeException
    /// is thrown.
    /// </summary>
    public GameObject[] Ring0;
    public GameObject[] Ring1;
    public GameObject[] Ring2;
    public GameObject[] Ring3;
    public GameObject[] Ring4;
    public GameObject[] Ring5;
    /// <summary>
    /// Check_Spoiler reads indices 0 to 4 in every matching branch, so this array needs at least
    /// five entries.
    /// </summary>
    public GameObject[] Spoiler;
    /// <summary>
    /// Check_Label reads indices 0 to 4 in the same way, so this array also needs at least five
    /// entries.
    /// </summary>
    public GameObject[] Label;
    

    // Start is called before the first frame update
    void Start()
    {
        
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run with nothing saved
        // each part shows variant 0 rather than being hidden.
        ID_Ring = PlayerPrefs.GetInt("RingID");
        // An exception thrown here, for example from a short Ring array, ends Start before the
        // spoiler and label are applied.
        Check_Ring();
        ID_Spoiler = PlayerPrefs.GetInt("SpoilerID");
        Check_Spoiler();
        ID_Label = PlayerPrefs.GetInt("LabelID");
        Check_Label();
    }

    /// <summary>
    /// Applies ID_Label to the Label objects. Call it again after changing ID_Label to update the
    /// car.
    /// </summary>
    public void Check_Label()
    {
        // 888 hides all five labels, which gives a no-label choice alongside the five variants.
        if (ID_Label == 888)
        {
            Label[0].SetActive(false);
            Label[1].SetActive(false);
            Label[2].SetActive(false);
            Label[3].SetActive(false);
            Label[4].SetActive(false);
        }
        // Every branch sets all five entries, so whatever an earlier call showed is switched off.
        // For example, ID_Label 2 leaves only Label[2] active.
        if (ID_Label == 0)
        {
            Label[0].SetActive(true);
            Label[1].SetActive(false);
            Label[2].SetActive(false);
            Label[3].SetActive(false);
            Label[4].SetActive(false);
        }
        if (ID_Label == 1)
        {
            Label[0].SetActive(false);
            Label[1].SetActive(true);
            Label[2].SetActive(false);
            Label[3].SetActive(false);
            Label[4].SetActive(false);
        }
        if (ID_Label == 2)
        {
            Label[0].SetActive(false);
            Label[1].SetActive(false);
            Label[2].SetActive(true);
            Label[3].SetActive(false);
            Label[4].SetActive(false);
        }
        if (ID_Label == 3)
        {
            Label[0].SetActive(false);
            Label[1].SetActive(false);
            Label[2].SetActive(false);
            Label[3].SetActive(true);
            Label[4].SetActive(false);
        }
        if (ID_Label == 4)
        {
            Label[0].SetActive(false);
            Label[1].SetActive(false);
            Label[2].SetActive(false);
            Label[3].SetActive(false);
            Label[4].SetActive(true);
        }
        
    }
    /// <summary>
    /// Same pattern as Check_Label, over Spoiler: 888 hides all five, 0 to 4 show only that index,
    /// and other values leave the spoilers unchanged.
    /// </summary>
    public void Check_Spoiler()
    {
        if (ID_Spoiler == 888)
        {
            Spoiler[0].SetActive(false);
            Spoiler[1].SetActive(false);
            Spoiler[2].SetActive(false);
            Spoiler[3].SetActive(false);
            Spoiler[4].SetActive(false);
        }
        if (ID_Spoiler == 0)
        {
            Spoiler[0].SetActive(true);
            Spoiler[1].SetActive(false);
            Spoiler[2].SetActive(false);
            Spoiler[3].SetActive(false);
            Spoiler[4].SetActive(false);
        }
        if (ID_Spoiler == 1)
        {
            Spoiler[0].SetActive(false);
            Spoiler[1].SetActive(true);
            Spoiler[2].SetActive(false);
            Spoiler[3].SetActive(false);
            Spoiler[4].SetActive(false);
        }
        if (ID_Spoiler == 2)
        {
            Spoiler[0].SetActive(false);
            Spoiler[1].SetActive(false);
            Spoiler[2].SetActive(true);
            Spoiler[3].SetActive(false);
            Spoiler[4].SetActive(false);
        }
        if (ID_Spoiler == 3)
        {
            Spoiler[0].SetActive(false);
            Spoiler[1].SetActive(false);
            Spoiler[2].SetActive(false);
            Spoiler[3].SetActive(true);
            Spoiler[4].SetActive(false);
        }
        if (ID_Spoiler == 4)
        {
            Spoiler[0].SetActive(false);
            Spoiler[1].SetActive(false);
            Spoiler[2].SetActive(false);
            Spoiler[3].SetActive(false);
            Spoiler[4].SetActive(true);
        }
    }
    /// <summary>
    /// Unlike the other two, this method has no hide-all value. IDs 0 to 5 show all four objects of
    /// the matching RingN array and hide the other twenty. Any other value, including 888, changes
    /// nothing.
    /// </summary>
    public void Check_Ring()
    { 
        // For example, ID_Ring 0 leaves Ring0[0] to Ring0[3] active and every object in Ring1 to
        // Ring5 inactive.
        if(ID_Ring == 0)
        {
            Ring0[0].SetActive(true);
            Ring0[1].SetActive(true);
            Ring0[2].SetActive(true);
            Ring0[3].SetActive(true);
            Ring1[0].SetActive(false);
            Ring1[1].SetActive(false);
            Ring1[2].SetActive(false);
            Ring1[3].SetActive(false);
            Ring2[0].SetActive(false);
            Ring2[1].SetActive(false);
            Ring2[2].SetActive(false);
            Ring2[3].SetActive(false);
            Ring3[0].SetActive(false);
            Ring3[1].SetActive(false);
            Ring3[2].SetActive(false);
            Ring3[3].SetActive(false);
            Ring4[0].SetActive(false);
            Ring4[1].SetActive(false);
            Ring4[2].SetActive(false);
            Ring4[3].SetActive(false);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
        }
        if (ID_Ring == 1)
        {
            Ring0[0].SetActive(false);
            Ring0[1].SetActive(false);
            Ring0[2].SetActive(false);
            Ring0[3].SetActive(false);
            Ring1[0].SetActive(true);
            Ring1[1].SetActive(true);
            Ring1[2].SetActive(true);
            Ring1[3].SetActive(true);
            Ring2[0].SetActive(false);
            Ring2[1].SetActive(false);
            Ring2[2].SetActive(false);
            Ring2[3].SetActive(false);
            Ring3[0].SetActive(false);
            Ring3[1].SetActive(false);
            Ring3[2].SetActive(false);
            Ring3[3].SetActive(false);
            Ring4[0].SetActive(false);
            Ring4[1].SetActive(false);
            Ring4[2].SetActive(false);
            Ring4[3].SetActive(false);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
        }
        if (ID_Ring == 2)
        {
            Ring0[0].SetActive(false);
            Ring0[1].SetActive(false);
            Ring0[2].SetActive(false);
            Ring0[3].SetActive(false);
            Ring1[0].SetActive(false);
            Ring1[1].SetActive(false);
            Ring1[2].SetActive(false);
            Ring1[3].SetActive(false);
            Ring2[0].SetActive(true);
            Ring2[1].SetActive(true);
            Ring2[2].SetActive(true);
            Ring2[3].SetActive(true);
            Ring3[0].SetActive(false);
            Ring3[1].SetActive(false);
            Ring3[2].SetActive(false);
            Ring3[3].SetActive(false);
            Ring4[0].SetActive(false);
            Ring4[1].SetActive(false);
            Ring4[2].SetActive(false);
            Ring4[3].SetActive(false);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
        }
        if (ID_Ring == 3)
        {
            Ring0[0].SetActive(false);
            Ring0[1].SetActive(false);
            Ring0[2].SetActive(false);
            Ring0[3].SetActive(false);
            Ring1[0].SetActive(false);
            Ring1[1].SetActive(false);
            Ring1[2].SetActive(false);
            Ring1[3].SetActive(false);
            Ring2[0].SetActive(false);
            Ring2[1].SetActive(false);
            Ring2[2].SetActive(false);
            Ring2[3].SetActive(false);
            Ring3[0].SetActive(true);
            Ring3[1].SetActive(true);
            Ring3[2].SetActive(true);
            Ring3[3].SetActive(true);
            Ring4[0].SetActive(false);
            Ring4[1].SetActive(false);
            Ring4[2].SetActive(false);
            Ring4[3].SetActive(false);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
        }
        if (ID_Ring == 4)
        {
            Ring0[0].SetActive(false);
            Ring0[1].SetActive(false);
            Ring0[2].SetActive(false);
            Ring0[3].SetActive(false);
            Ring1[0].SetActive(false);
            Ring1[1].SetActive(false);
            Ring1[2].SetActive(false);
            Ring1[3].SetActive(false);
            Ring2[0].SetActive(false);
            Ring2[1].SetActive(false);
            Ring2[2].SetActive(false);
            Ring2[3].SetActive(false);
            Ring3[0].SetActive(false);
            Ring3[1].SetActive(false);
            Ring3[2].SetActive(false);
            Ring3[3].SetActive(false);
            Ring4[0].SetActive(true);
            Ring4[1].SetActive(true);
            Ring4[2].SetActive(true);
            Ring4[3].SetActive(true);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
        }
        // Ring5's entries end active because the later SetActive(true) calls come after the false
        // ones. The final state is the same as in the other branches: only the chosen array is
        // shown.
        if (ID_Ring == 5)
        {
            Ring0[0].SetActive(false);
            Ring0[1].SetActive(false);
            Ring0[2].SetActive(false);
            Ring0[3].SetActive(false);
            Ring1[0].SetActive(false);
            Ring1[1].SetActive(false);
            Ring1[2].SetActive(false);
            Ring1[3].SetActive(false);
            Ring2[0].SetActive(false);
            Ring2[1].SetActive(false);
            Ring2[2].SetActive(false);
            Ring2[3].SetActive(false);
            Ring3[0].SetActive(false);
            Ring3[1].SetActive(false);
            Ring3[2].SetActive(false);
            Ring3[3].SetActive(false);
            Ring4[0].SetActive(false);
            Ring4[1].SetActive(false);
            Ring4[2].SetActive(false);
            Ring4[3].SetActive(false);
            Ring5[0].SetActive(false);
            Ring5[1].SetActive(false);
            Ring5[2].SetActive(false);
            Ring5[3].SetActive(false);
            Ring5[0].SetActive(true);
            Ring5[1].SetActive(true);
            Ring5[2].SetActive(true);
            Ring5[3].SetActive(true);
        }
    }
}
