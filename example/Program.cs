// The start: builds the game's scene, runs it on the engine stand-in's player loop and reads typed
// lines until the end of input. "Script.method" presses that handler as a button would, "tap X Y"
// taps the screen there; after each line a few seconds of game time run and what changed is printed.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public const float secondsPerLine = 3;
    public const string progressFile = "progress.json";

    public static void Main()
    {
        Engine.output = Console.Out;
        Start(progressFile);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            Do(line);
        }
    }

    /// <summary>
    /// Reads the progress kept in the file, builds the scene and runs its first seconds.
    /// </summary>
    public static void Start(string progress)
    {
        PlayerPrefs.path = progress;
        GameScene.Load();
        Engine.Run(secondsPerLine);
    }

    public static void Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 3 && words[0] == "tap"
            && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            Engine.Tap(x, y);
        }
        else if (words.Length == 1 && words[0].Contains('.'))
        {
            Press(words[0]);
        }
        else if (words.Length > 0)
        {
            Say("unknown command: " + line.Trim() + " (Script.method or tap X Y)");
        }
        Engine.Run(secondsPerLine);
    }

    /// <summary>
    /// Presses a public handler with no parameters on the first shown object that holds the script,
    /// unless that object is hidden, a shown lock or panel lies over it, or its Button is not interactable.
    /// </summary>
    static void Press(string command)
    {
        string[] parts = command.Split('.');
        Component script = Engine.objects.Select(o => o.GetComponent(parts[0]))
            .Where(c => c != null)
            .OrderBy(c => !c.gameObject.activeInHierarchy)
            .FirstOrDefault();
        MethodInfo handler = script?.GetType().GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
        if (script == null || handler == null)
        {
            Say("refused: no script or handler " + command);
        }
        else if (!script.gameObject.activeInHierarchy)
        {
            Say("refused: " + script.name + " is hidden");
        }
        else if (Cover(script.transform) is GameObject cover)
        {
            Say("refused: " + script.name + " is under " + cover.name);
        }
        else if (script.GetComponent<Button>() != null && !script.GetComponent<Button>().interactable)
        {
            Say("refused: " + script.name + " is not interactable");
        }
        else
        {
            handler.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    /// <summary>
    /// The shown cover that lies over the object, unless the object is part of that cover.
    /// </summary>
    static GameObject Cover(Transform pressed)
    {
        return GameScene.covers.Keys.FirstOrDefault(c => c.activeInHierarchy && Under(pressed, GameScene.covers[c]) && !Under(pressed, c));
    }

    static bool Under(Transform pressed, GameObject above)
    {
        for (Transform t = pressed; t != null; t = t.parent)
        {
            if (t.gameObject == above)
            {
                return true;
            }
        }
        return false;
    }

    static void Say(string line)
    {
        Engine.output?.WriteLine(line);
    }
}
