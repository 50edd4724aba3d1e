// A plain stand-in for the Unity engine, not the engine itself: it renders, animates and stores
// nothing on disk. It holds only the members that the scripts in src/, the start in example/ and
// the tests call, so that the garage's own code can build and run outside Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    /// <summary>
    /// Keeps the bool parameters that were set; it plays no animation.
    /// </summary>
    public class Animator
    {
        private readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();

        public IEnumerable<string> boolNames
        {
            get { return bools.Keys; }
        }

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a);
        }
    }

    public class Material
    {
        public Color color = new Color(1f, 1f, 1f);
    }

    /// <summary>
    /// Kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        /// <summary>
        /// Gives 0 for a key never saved.
        /// </summary>
        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.SceneManagement
{
}
