// Does the engine's part: loads the scene, presses buttons and runs frames.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps each script by its type name in Scripts and each object it made by its Script.field name
/// in Objects. Press and Shown read both, and the tests reach objects in Objects by those names.
/// </summary>
public class Scene
{
    /// <summary>
    /// Each press runs this many frames with deltaTime set to 1/60, so one second of Update time
    /// passes.
    /// </summary>
    public const int FramesPerPress = 60;

    public readonly Dictionary<string, MonoBehaviour> Scripts = new Dictionary<string, MonoBehaviour>();
    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();

    /// <summary>
    /// One instance of each script; a new object for each of its GameObject fields, named
    /// Script.field and handed to that field; all hidden but the main menus; then Start.
    /// </summary>
    public Scene()
    {
        foreach (var script in new MonoBehaviour[] { new XO1(), new xoOnePlayer(), new NightMod(), new PopupList(), new MyAccounts() })
        {
            var scriptName = script.GetType().Name;
            Scripts[scriptName] = script;
            // GetFields returns only public fields, so a private GameObject field gets no object.
            // Two scripts that each have a field of the same name, such as InfoMe, get separate
            // objects.
            foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
            {
                var gameObject = new GameObject(scriptName + "." + field.Name);
                // Every object gets an Image so that State can always read a colour.
                gameObject.AddComponent<Image>();
                if (field.Name == "Camera")
                {
                    gameObject.AddComponent<Camera>();
                }
                // Only fields named MainMenu start shown, and Start, called afterwards, may change
                // that.
                gameObject.SetActive(field.Name == "MainMenu");
                field.SetValue(script, gameObject);
                Objects[gameObject.name] = gameObject;
            }
        }
        // Start runs only after every script's fields are filled.
        foreach (var script in Scripts.Values)
        {
            Call(script, "Start");
        }
    }

    public IEnumerable<string> Shown()
    {
        return Objects.Values.Where(o => o.activeSelf).Select(o => o.name);
    }

    /// <summary>
    /// Calls the handler that the line names as Script.method, runs a second of frames, and
    /// returns a line for each state of an object that changed.
    /// </summary>
    public List<string> Press(string line)
    {
        var parts = line.Trim().Split('.');
        MonoBehaviour script;
        // GetMethod with no parameter types finds only public methods that take no arguments, as
        // in 'XO1.cletka3'. A line with no dot, or with two dots, fails the length test first.
        if (parts.Length != 2 || !Scripts.TryGetValue(parts[0], out script) || script.GetType().GetMethod(parts[1], System.Type.EmptyTypes) == null)
        {
            return new List<string> { "no such script or method: " + line };
        }
        GameObject cover;
        // A tap on a cell is refused while that script's blocclick cover is shown, and the handler
        // is not called. A script without a blocclick field is never blocked.
        if (parts[1].StartsWith("cletka") && Objects.TryGetValue(parts[0] + ".blocclick", out cover) && cover.activeSelf)
        {
            return new List<string> { "blocked" };
        }
        var before = Objects.Values.ToDictionary(o => o.name, State);
        Call(script, parts[1]);
        Time.deltaTime = 1f / FramesPerPress;
        for (int frame = 0; frame < FramesPerPress; frame++)
        {
            // Every script updates in every frame, not only the script that was pressed.
            foreach (var each in Scripts.Values)
            {
                Call(each, "Update");
            }
        }
        var changes = new List<string>();
        foreach (var gameObject in Objects.Values)
        {
            var after = State(gameObject);
            for (int i = 0; i < after.Length; i++)
            {
                // States are compared slot by slot, so one object can print several lines, for
                // example both shown and a new position.
                if (after[i] != before[gameObject.name][i])
                {
                    changes.Add(gameObject.name + " " + after[i]);
                }
            }
        }
        return changes;
    }

    static string[] State(GameObject gameObject)
    {
        var camera = gameObject.GetComponent<Camera>();
        return new[]
        {
            gameObject.activeSelf ? "shown" : "hidden",
            "position " + gameObject.transform.localPosition,
            "scale " + gameObject.transform.localScale,
            "turn " + gameObject.transform.rotation,
            "colour " + gameObject.GetComponent<Image>().color,
            camera == null ? "" : "background " + camera.backgroundColor,
        };
    }

    /// <summary>
    /// A script that lacks the method, such as one with no Update, is skipped.
    /// </summary>
    static void Call(MonoBehaviour script, string method)
    {
        script.GetType().GetMethod(method, System.Type.EmptyTypes)?.Invoke(script, null);
    }
}
