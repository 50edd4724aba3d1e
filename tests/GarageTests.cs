using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// PlayerPrefs is one store for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GarageTests
{
    static readonly Color[] Palette = { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(0f, 0f, 1f), new Color(0f, 0f, 0f) };

    static ColorChanger Painter(int materials)
    {
        return new ColorChanger { Colors = Palette, ObjectMaterial = Enumerable.Range(0, materials).Select(i => new Material()).ToArray() };
    }

    static GameObject[] Objects(string name, int count)
    {
        return Enumerable.Range(0, count).Select(i => new GameObject(name + i)).ToArray();
    }

    static Car_Customize Car()
    {
        return new Car_Customize
        {
            Ring0 = Objects("Ring0_", 4),
            Ring1 = Objects("Ring1_", 4),
            Ring2 = Objects("Ring2_", 4),
            Ring3 = Objects("Ring3_", 4),
            Ring4 = Objects("Ring4_", 4),
            Ring5 = Objects("Ring5_", 4),
            Spoiler = Objects("Spoiler", 5),
            Label = Objects("Label", 5),
        };
    }

    static string[] Shown(Car_Customize car)
    {
        return new[] { car.Ring0, car.Ring1, car.Ring2, car.Ring3, car.Ring4, car.Ring5, car.Spoiler, car.Label }
            .SelectMany(set => set).Where(o => o.activeSelf).Select(o => o.name).ToArray();
    }

    static void Start(Car_Customize car)
    {
        typeof(Car_Customize).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(car, null);
    }

    [Fact]
    public void CameraBoolSwitchesOnAndOff()
    {
        var camera = new CameraGarageAnimate { GarageCamera = new Animator() };

        camera.Set_True_Bool_Animation("Open");
        Assert.True(camera.GarageCamera.GetBool("Open"));
        camera.Set_false_Bool_Animation("Open");
        Assert.False(camera.GarageCamera.GetBool("Open"));
    }

    [Fact]
    public void SetColorPaintsTheBody()
    {
        ColorChanger body = Painter(2);

        body.SetColor(2);

        Assert.Equal(Palette[2], body.ObjectMaterial[0].color);
        Assert.Equal(new Material().color, body.ObjectMaterial[1].color);
    }

    [Fact]
    public void ChosenPartIsPaintedByItsSavedId()
    {
        ColorChanger rings = Painter(6), spoilers = Painter(5), labels = Painter(5);

        rings.SetID_Ring(2);
        spoilers.SetID_Spoiler(4);
        labels.SetID_Label(1);
        rings.SetColorRing(1);
        spoilers.SetColorSpoiler(2);
        labels.SetColorLabel(3);

        Assert.Equal(2, PlayerPrefs.GetInt("RingID"));
        Assert.Equal(Palette[1], rings.ObjectMaterial[2].color);
        Assert.Equal(Palette[2], spoilers.ObjectMaterial[4].color);
        Assert.Equal(Palette[3], labels.ObjectMaterial[1].color);
    }

    [Fact]
    public void StartShowsExactlyTheSavedChoices()
    {
        ColorChanger chooser = Painter(6);
        chooser.SetID_Ring(3);
        chooser.SetID_Spoiler(2);
        chooser.SetID_Label(4);
        Car_Customize car = Car();

        Start(car);

        Assert.Equal(new[] { "Ring3_0", "Ring3_1", "Ring3_2", "Ring3_3", "Spoiler2", "Label4" }, Shown(car));
    }

    [Fact]
    public void IdsNeverSavedShowTheFirstOfEach()
    {
        PlayerPrefs.DeleteAll();
        Car_Customize car = Car();

        Start(car);

        Assert.Equal(new[] { "Ring0_0", "Ring0_1", "Ring0_2", "Ring0_3", "Spoiler0", "Label0" }, Shown(car));
    }

    static void Check(Car_Customize car, int ring, int spoiler, int label)
    {
        car.ID_Ring = ring;
        car.ID_Spoiler = spoiler;
        car.ID_Label = label;
        car.Check_Ring();
        car.Check_Spoiler();
        car.Check_Label();
    }

    [Fact]
    public void HideAllValueHidesEverySpoilerAndLabel()
    {
        Car_Customize car = Car();

        Check(car, 1, 888, 888);

        Assert.Equal(new[] { "Ring1_0", "Ring1_1", "Ring1_2", "Ring1_3" }, Shown(car));
    }

    [Fact]
    public void IdOutOfRangeLeavesObjectsAsTheyWere()
    {
        Car_Customize car = Car();
        Check(car, 2, 1, 3);

        Check(car, 6, 5, 7);

        Assert.Equal(new[] { "Ring2_0", "Ring2_1", "Ring2_2", "Ring2_3", "Spoiler1", "Label3" }, Shown(car));
    }

    [Fact]
    public void CheckRerunSwitchesToTheNewChoice()
    {
        Car_Customize car = Car();
        Check(car, 1, 888, 2);

        Check(car, 5, 4, 0);

        Assert.Equal(new[] { "Ring5_0", "Ring5_1", "Ring5_2", "Ring5_3", "Spoiler4", "Label0" }, Shown(car));
    }
}
