/*
 * Tests the garage's scripts as Program.BuildGarage wires them, reading results back through the
 * stub engine's objects, materials and PlayerPrefs. xUnit makes a new class instance for each
 * test, so each gets fresh objects and materials, but saved ids persist between tests. Tests that
 * depend on saved ids therefore set or clear them first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// PlayerPrefs is one store for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scripts as the start joins them into the garage.
/// </summary>
public class GarageTests
{
    /// <summary>
    /// Built anew for every test, so active states and material colors never carry over from an
    /// earlier test.
    /// </summary>
    readonly Dictionary<string, MonoBehaviour> garage = Program.BuildGarage();

    Car_Customize Car
    {
        get { return (Car_Customize)garage["Car"]; }
    }

    ColorChanger Painter(string name)
    {
        return (ColorChanger)garage[name];
    }

    /// <summary>
    /// Sets the car's three ids directly and runs the three checks, bypassing PlayerPrefs, so these
    /// ids need not be saved.
    /// </summary>
    void Check(int ring, int spoiler, int label)
    {
        Car.ID_Ring = ring;
        Car.ID_Spoiler = spoiler;
        Car.ID_Label = label;
        Car.Check_Ring();
        Car.Check_Spoiler();
        Car.Check_Label();
    }

    [Fact]
    public void CameraBoolSwitchesOnAndOff()
    {
        var camera = (CameraGarageAnimate)garage["Camera"];

        camera.Set_True_Bool_Animation("Open");
        Assert.True(camera.GarageCamera.GetBool("Open"));
        camera.Set_false_Bool_Animation("Open");
        Assert.False(camera.GarageCamera.GetBool("Open"));
    }

    [Fact]
    public void SetColorPaintsTheBody()
    {
        ColorChanger body = Painter("Body");

        body.SetColor(2);

        Assert.Equal(body.Colors[2], body.ObjectMaterial[0].color);
    }

    [Fact]
    public void ChosenPartIsPaintedByItsSavedId()
    {
        ColorChanger rings = Painter("Rings"), spoilers = Painter("Spoilers"), labels = Painter("Labels");

        // SetID_Ring is expected to save RingID, and SetColorRing to paint the material at that
        // saved index: here index 2 with palette entry 1.
        rings.SetID_Ring(2);
        spoilers.SetID_Spoiler(4);
        labels.SetID_Label(1);
        rings.SetColorRing(1);
        spoilers.SetColorSpoiler(2);
        labels.SetColorLabel(3);

        Assert.Equal(2, PlayerPrefs.GetInt("RingID"));
        Assert.Equal(rings.Colors[1], rings.ObjectMaterial[2].color);
        Assert.Equal(spoilers.Colors[2], spoilers.ObjectMaterial[4].color);
        Assert.Equal(labels.Colors[3], labels.ObjectMaterial[1].color);
    }

    [Fact]
    public void StartShowsExactlyTheSavedChoices()
    {
        Painter("Rings").SetID_Ring(3);
        Painter("Spoilers").SetID_Spoiler(2);
        Painter("Labels").SetID_Label(4);

        // Program.Call finds Start even if it is private; with no parameters, the null value is
        // never converted.
        Program.Call(Car, "Start", null);

        Assert.Equal(new[] { "Ring3_0", "Ring3_1", "Ring3_2", "Ring3_3", "Spoiler2", "Label4" }, Program.Shown(Car));
    }

    [Fact]
    public void IdsNeverSavedShowTheFirstOfEach()
    {
        PlayerPrefs.DeleteAll();

        Program.Call(Car, "Start", null);

        Assert.Equal(new[] { "Ring0_0", "Ring0_1", "Ring0_2", "Ring0_3", "Spoiler0", "Label0" }, Program.Shown(Car));
    }

    [Fact]
    public void HideAllValueHidesEverySpoilerAndLabel()
    {
        // Expects 888 to hide every spoiler and label while ring set 1 stays shown.
        Check(1, 888, 888);

        Assert.Equal(new[] { "Ring1_0", "Ring1_1", "Ring1_2", "Ring1_3" }, Program.Shown(Car));
    }

    [Fact]
    public void IdOutOfRangeLeavesObjectsAsTheyWere()
    {
        Check(2, 1, 3);

        // Six ring sets and five spoilers and labels exist, so 6, 5 and 7 are each out of range;
        // the earlier 2, 1 and 3 must stay shown.
        Check(6, 5, 7);

        Assert.Equal(new[] { "Ring2_0", "Ring2_1", "Ring2_2", "Ring2_3", "Spoiler1", "Label3" }, Program.Shown(Car));
    }

    [Fact]
    public void CheckRerunSwitchesToTheNewChoice()
    {
        Check(1, 888, 2);

        // Expects this rerun to hide the first choice's objects as well as show the new ones.
        Check(5, 4, 0);

        Assert.Equal(new[] { "Ring5_0", "Ring5_1", "Ring5_2", "Ring5_3", "Spoiler4", "Label0" }, Program.Shown(Car));
    }
}
