using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part for the garage: builds it as its scene would, calls each script's Start,
/// then runs the UI's calls typed on standard input as "name member [value]", printing the
/// garage's state at start and after each line.
/// </summary>
public static class Program
{
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main()
    {
        Dictionary<string, MonoBehaviour> scripts = BuildGarage();
        foreach (MonoBehaviour script in scripts.Values)
        {
            script.GetType().GetMethod("Start", Members)?.Invoke(script, null);
        }
        Print(scripts);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line);
            try
            {
                Call(scripts[words[0]], words[1], words.Length > 2 ? words[2] : null);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
            Print(scripts);
        }
    }

    /// <summary>
    /// The garage's scripts under the names typed for them, with their inspector values.
    /// </summary>
    public static Dictionary<string, MonoBehaviour> BuildGarage()
    {
        Color[] palette = { new Color(1f, 1f, 1f), new Color(1f, 0f, 0f), new Color(0f, 0f, 1f), new Color(0f, 0f, 0f) };
        return new Dictionary<string, MonoBehaviour>
        {
            ["Camera"] = new CameraGarageAnimate { GarageCamera = new Animator() },
            ["Car"] = new Car_Customize
            {
                Ring0 = Objects("Ring0_", 4),
                Ring1 = Objects("Ring1_", 4),
                Ring2 = Objects("Ring2_", 4),
                Ring3 = Objects("Ring3_", 4),
                Ring4 = Objects("Ring4_", 4),
                Ring5 = Objects("Ring5_", 4),
                Spoiler = Objects("Spoiler", 5),
                Label = Objects("Label", 5),
            },
            ["Body"] = Painter(palette, 1),
            ["Rings"] = Painter(palette, 6),
            ["Spoilers"] = Painter(palette, 5),
            ["Labels"] = Painter(palette, 5),
        };
    }

    static GameObject[] Objects(string name, int count)
    {
        return Enumerable.Range(0, count).Select(i => new GameObject(name + i)).ToArray();
    }

    static ColorChanger Painter(Color[] palette, int materials)
    {
        return new ColorChanger { Colors = palette, ObjectMaterial = Enumerable.Range(0, materials).Select(i => new Material()).ToArray() };
    }

    /// <summary>
    /// Sets the public field, as the inspector would, or calls the method, private ones such as
    /// Start included, as the engine and the UI would.
    /// </summary>
    public static void Call(MonoBehaviour script, string member, string value)
    {
        FieldInfo field = script.GetType().GetField(member, BindingFlags.Public | BindingFlags.Instance);
        if (field != null)
        {
            field.SetValue(script, Convert.ChangeType(value, field.FieldType));
            return;
        }
        MethodInfo method = script.GetType().GetMethod(member, Members);
        if (method == null)
        {
            throw new MissingMemberException(script.GetType().Name, member);
        }
        object[] arguments = method.GetParameters().Select(p => Convert.ChangeType(value, p.ParameterType)).ToArray();
        method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
    }

    /// <summary>
    /// The names of the car's active rim, spoiler and label objects.
    /// </summary>
    public static string[] Shown(Car_Customize car)
    {
        return new[] { car.Ring0, car.Ring1, car.Ring2, car.Ring3, car.Ring4, car.Ring5, car.Spoiler, car.Label }
            .SelectMany(set => set).Where(o => o.activeSelf).Select(o => o.name).ToArray();
    }

    static void Print(Dictionary<string, MonoBehaviour> scripts)
    {
        Console.WriteLine("shown: " + string.Join(" ", Shown((Car_Customize)scripts["Car"])));
        foreach (KeyValuePair<string, MonoBehaviour> script in scripts)
        {
            if (script.Value is ColorChanger painter)
            {
                Console.WriteLine(script.Key + " materials: " + string.Join(" ", painter.ObjectMaterial.Select((m, i) => i + "=" + m.color)));
            }
        }
        Console.WriteLine("saved: RingID " + PlayerPrefs.GetInt("RingID") + ", SpoilerID " + PlayerPrefs.GetInt("SpoilerID") + ", LabelID " + PlayerPrefs.GetInt("LabelID"));
        Animator animator = ((CameraGarageAnimate)scripts["Camera"]).GarageCamera;
        Console.WriteLine("camera: " + string.Join(" ", animator.boolNames.Select(n => n + "=" + animator.GetBool(n))));
    }
}
