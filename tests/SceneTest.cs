using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example does, on a progress file of its own, and keeps what it prints.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly StringWriter printed = new StringWriter();
    readonly string progress = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    protected SceneTest()
    {
        AudioListener.pause = false;
        AudioListener.volume = 1;
        Engine.output = printed;
        Program.Start(progress);
        // The consent panel lies over the main menu until it is closed, as a player does first.
        Do("agree.closePanel");
    }

    public void Dispose()
    {
        Engine.output = null;
        File.Delete(progress);
    }

    /// <summary>
    /// A second start of the program on the same progress file.
    /// </summary>
    protected void Restart()
    {
        Program.Start(progress);
    }

    protected void Do(params string[] lines)
    {
        foreach (string line in lines)
        {
            Program.Do(line);
        }
    }

    /// <summary>
    /// The lines printed since the last call.
    /// </summary>
    protected string[] Printed()
    {
        string[] lines = printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        printed.GetStringBuilder().Clear();
        return lines;
    }

    protected static GameObject Find(string path)
    {
        return Engine.objects.Single(o => PathOf(o) == path);
    }

    static string PathOf(GameObject o)
    {
        return o.transform.parent == null ? o.name : PathOf(o.transform.parent.gameObject) + "/" + o.name;
    }

    protected static GameObject Picture(int level, int number)
    {
        return Find("toys/Levels/lvl" + level + "/" + number);
    }

    protected static void Colour(int level, int count)
    {
        for (int i = 1; i <= count; i++)
        {
            Picture(level, i).tag = "colored";
        }
    }

    protected static int ColouredOn(int level)
    {
        return Enumerable.Range(1, 12).Count(i => Picture(level, i).tag == "colored");
    }

    /// <summary>
    /// Taps the egg from a whole egg to a collected toy.
    /// </summary>
    protected void OpenWholeEgg()
    {
        for (int tap = 0; tap < 8; tap++)
        {
            Do("ButtonEggClicker._openEgg");
        }
    }
}
