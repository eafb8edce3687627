/*
 * Checks what survives a restart and how levels unlock: the consent flag, the unlock after a full
 * level, saved picture and level tags, deleting progress, and unlocking every toy. Tests colour
 * pictures by tag, save through the Save methods, then call Restart on the same progress file and
 * compare tags. PlayerPrefs.DeleteAll removes the saved keys, so the next start behaves like a
 * first one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ProgressTests : SceneTest
{
    [Fact]
    public void ConsentPanelStaysClosedOnTheNextStartOnlyOnceClosed()
    {
        // Closed by the first press of every test.
        Assert.False(Find("consent").activeSelf);
        // The close key records that the consent panel was closed, and a later start keeps the
        // panel hidden while the key exists.
        Assert.True(PlayerPrefs.HasKey("close"));

        Restart();
        Assert.False(Find("consent").activeSelf);

        PlayerPrefs.DeleteAll();
        Restart();
        Assert.True(Find("consent").activeSelf);
    }

    [Fact]
    public void CollectingTheLastToyOfALevelUnlocksTheNextOne()
    {
        // Level 1 is already full, so collecting its next toy unlocks level 2.
        Colour(1, 12);
        Do("PlayButtonMain._playButton");
        OpenWholeEgg();

        string[] lines = Printed();
        Assert.Contains("sound unlock", lines);
        // One stars sound plays for each of the three stars of the full level.
        Assert.Equal(3, lines.Count(l => l == "sound stars"));
        Assert.True(Find("gameplay/unlockPanel2").activeSelf);
        Assert.False(Find("map/level2/lock").activeSelf);
        Assert.Equal("unlocked", Find("toys/Levels/lvl2").tag);
        // The egg cannot be pressed while the unlock panel is shown.
        Assert.False(Find("gameplay/egg").GetComponent<Button>().interactable);
        Assert.Equal("unlocked", PlayerPrefs.GetString("lvl2"));

        // Playing from the unlock panel shows a rewarded video, destroys the panel and opens level
        // 2's page as current.
        Do("unlocklevel2panelScript.playButtonOnUnlockPanel");

        lines = Printed();
        Assert.Contains("ad shown: rewarded video", lines);
        Assert.Contains("destroyed gameplay/unlockPanel2", lines);
        Assert.Equal("unlocked", Find("toys/Levels/lvl1").tag);
        Assert.False(Find("toys/Levels/lvl1").activeSelf);
        Assert.Equal("current", Find("toys/Levels/lvl2").tag);
        Assert.True(Find("toys/Levels/lvl2").activeSelf);
        Assert.True(Find("toys").activeSelf);
        Assert.True(Find("gameplay/buttons").activeSelf);
        Assert.Equal("current", PlayerPrefs.GetString("lvl2"));
    }

    [Fact]
    public void ElevenToysOfThePreviousLevelUnlockNothing()
    {
        Colour(1, 11);
        Do("PlayButtonMain._playButton");

        // With 11 of 12 pictures, level 2 stays locked and its panel stays hidden.
        Do("UnlockLevel2.unlockLevel2");

        Assert.DoesNotContain("sound unlock", Printed());
        Assert.Equal("locked", Find("toys/Levels/lvl2").tag);
        Assert.False(Find("gameplay/unlockPanel2").activeSelf);
        Assert.True(Find("map/level2/lock").activeSelf);
    }

    [Fact]
    public void OnlyTheFirstLockedLevelAfterTheShownPageIsUnlocked()
    {
        // Levels 1 to 3 are full and level 2 is the shown page. Only level 3 unlocks, and level 4
        // stays locked even though level 3 is full.
        Colour(1, 12);
        Colour(2, 12);
        Colour(3, 12);
        Find("toys/Levels/lvl1").tag = "unlocked";
        Find("toys/Levels/lvl2").tag = "current";
        Do("PlayButtonMain._playButton");

        OpenWholeEgg();

        Assert.Equal("unlocked", Find("toys/Levels/lvl3").tag);
        Assert.True(Find("gameplay/unlockPanel3").activeSelf);
        Assert.Equal("locked", Find("toys/Levels/lvl4").tag);
        Assert.False(Find("gameplay/unlockPanel4").activeSelf);
    }

    [Fact]
    public void FoundToysAndLevelTagsComeBackAfterARestart()
    {
        // Pictures whose keys are spelled unlike their number: six, ten, fourtynine, eightytwo,
        // onhundredone, onhundredsix, onehundred9, one21, one33; and one plain key, thirtyfour.
        (int level, int number)[] found = { (1, 6), (1, 10), (5, 1), (7, 10), (9, 5), (9, 10), (10, 1), (11, 1), (12, 1), (3, 10) };
        foreach ((int level, int number) in found)
        {
            Picture(level, number).tag = "colored";
        }
        Find("toys/Levels/lvl1").tag = "unlocked";
        Find("toys/Levels/lvl3").tag = "current";
        // Every level and the current page are saved before the restart.
        Do(Enumerable.Range(1, 12).Select(level => "Save.saveLevel" + level).Append("Save.saveCurrent").ToArray());

        Restart();

        Assert.All(found, f => Assert.Equal("colored", Picture(f.level, f.number).tag));
        // Exactly ten pictures are coloured after the restart, so no other picture came back
        // coloured.
        Assert.Equal(found.Length, Enumerable.Range(1, 12).Sum(ColouredOn));
        Assert.Equal("unlocked", Find("toys/Levels/lvl1").tag);
        Assert.Equal("locked", Find("toys/Levels/lvl2").tag);
        Assert.Equal("current", Find("toys/Levels/lvl3").tag);
    }

    [Fact]
    public void ALevelWithoutItsFirstKeyKeepsItsSceneTags()
    {
        Colour(2, 3);
        Do("Save.saveLevel2");
        // The key two is set while level 1's first key was never saved. Level 1 keeps its scene
        // tags, so its picture 2 stays black.
        PlayerPrefs.SetString("two", "colored");

        Restart();

        Assert.Equal("black", Picture(1, 2).tag);
        Assert.Equal(3, ColouredOn(2));
    }

    [Fact]
    public void DeleteClearsTheProgressAndLoadsTheSceneAgain()
    {
        Colour(1, 5);
        Find("toys/Levels/lvl1").tag = "unlocked";
        Find("toys/Levels/lvl2").tag = "current";
        Do("Save.saveLevel1", "Save.saveCurrent");
        Printed();

        // The delete removes the saved keys, including one and close, and loads the scene Game
        // again. Level 1 becomes current and the consent panel shows.
        Do("deleteSave.delete");

        Assert.Contains("scene loaded Game", Printed());
        Assert.False(PlayerPrefs.HasKey("one"));
        Assert.False(PlayerPrefs.HasKey("close"));
        Assert.Equal(0, Enumerable.Range(1, 12).Sum(ColouredOn));
        Assert.Equal("current", Find("toys/Levels/lvl1").tag);
        Assert.True(Find("consent").activeSelf);
        // A restart after the delete finds nothing saved for level 1.
        Restart();
        Assert.Equal(0, ColouredOn(1));
    }

    [Fact]
    public void UnlockAllColoursEveryToy()
    {
        // Every picture on all twelve levels is coloured.
        Do("UnlockAll.unlockAllToys");

        Assert.All(Enumerable.Range(1, 12), level => Assert.Equal(12, ColouredOn(level)));
    }
}
