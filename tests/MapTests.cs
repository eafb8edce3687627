/*
 * Checks the map screen: stars lit from the coloured counts, level locks, level buttons that open
 * toy-book pages, and presses taken by a shown lock or the consent panel. Tests set picture tags
 * directly and then open the map, so its scripts recount from tags or from saved keys. A star
 * counts as lit only when its colour is opaque white.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MapTests : SceneTest
{
    static readonly Color lit = new Color(1, 1, 1, 1);

    /// <summary>
    /// This reads star number star, from 1 to 3, of the given level.
    /// </summary>
    static Color Star(int level, int star)
    {
        return Find("map/mapStars/stars" + level + "/star" + star).GetComponent<SpriteRenderer>().color;
    }

    [Fact]
    public void EachMapButtonLightsStarsReloadsSavedTagsAndShowsTheMap()
    {
        (string screen, string[] before, string button)[] ways =
        {
            ("main", new string[0], "MapButtonMain._mapButton"),
            ("gameplay", new[] { "PlayButtonMain._playButton" }, "mapButton._mapButton"),
            ("toys", new[] { "PlayButtonMain._playButton", "toysButtonGameplay._toysButtonGameplay" }, "mapButtonToys._mapButtonToys"),
        };
        // Each way reaches the map from a different screen, and the restart before each one clears
        // the state left by the last.
        foreach ((string screen, string[] before, string button) in ways)
        {
            Restart();
            Do(before);
            // Four pictures are saved, and then picture 5 is coloured without saving. The map
            // reloads the saved tags, so picture 5 turns black again while the four saved pictures
            // light star 1.
            Colour(1, 4);
            Do("Save.saveLevel1");
            Picture(1, 5).tag = "colored";

            Do(button);

            Assert.Equal(lit, Star(1, 1));
            Assert.Equal("black", Picture(1, 5).tag);
            // The screen the button was pressed on is hidden.
            Assert.False(Find(screen).activeSelf);
            Assert.True(Find("map").activeSelf);
        }
    }

    [Fact]
    public void AFullLevelLightsThreeStarsAndItsExtraStar()
    {
        // A full level of twelve pictures lights all three stars and shows that level's extra
        // star.
        Colour(1, 12);

        Do("MapButtonMain._mapButton");

        Assert.All(Enumerable.Range(1, 3), star => Assert.Equal(lit, Star(1, star)));
        Assert.True(Find("map/mapStars/extraStar1").activeSelf);
    }

    [Fact]
    public void StarsLightAtFourEightAndTwelveAndStayLit()
    {
        // The number of lit stars is the coloured count divided by four, rounded down, so 3 gives
        // 0, 7 gives 1, 11 gives 2 and 12 gives 3.
        int[] colouredByLevel = { 4, 3, 7, 8, 11, 12, 0, 0, 0, 0, 0, 12 };
        for (int level = 1; level <= 12; level++)
        {
            Colour(level, colouredByLevel[level - 1]);
        }

        Do("MapButtonMain._mapButton");

        for (int level = 1; level <= 12; level++)
        {
            int stars = colouredByLevel[level - 1] / 4;
            Assert.All(Enumerable.Range(1, 3), star => Assert.Equal(star <= stars, Star(level, star) == lit));
        }
        // Extra stars 1 to 11 are checked, and of those levels only level 6 is full.
        Assert.All(Enumerable.Range(1, 11), i => Assert.Equal(i == 6, Find("map/mapStars/extraStar" + i).activeSelf));

        // Level 6 is blacked out and litStars is run again. All three stars stay lit, because
        // stars once lit are not turned off.
        for (int i = 1; i <= 12; i++)
        {
            Picture(6, i).tag = "black";
        }
        Do("mapStars.litStars");
        Assert.All(Enumerable.Range(1, 3), star => Assert.Equal(lit, Star(6, star)));
    }

    [Fact]
    public void EachLevelButtonOpensItsPageInTheToyBook()
    {
        // Entry level - 1 is the button that opens that level's page, as asserted below.
        string[] buttons =
        {
            "Level1Button._lvl1Button", "Level2Button._lvl2Button", "Level3Button._lvl3Button", "Level4Button._lvl4Button",
            "Level4Selector._lvl4Button", "Level5Selector._lvl6Button", "Level6Selector._lvl7Button", "Level7Selector._lvl8Button",
            "Level8Selector._lvl9Button", "Level10Button._lvl10Button", "Level11Button._lvl11Button", "Level12Button._lvl12Button",
        };
        // Levels 1 to 11 are full, so no level from 2 to 12 is locked.
        for (int level = 1; level <= 11; level++)
        {
            Colour(level, 12);
        }
        Do("MapButtonMain._mapButton");
        for (int level = 1; level <= 12; level++)
        {
            Do(buttons[level - 1]);

            Assert.False(Find("map").activeSelf);
            Assert.True(Find("toys").activeSelf);
            GameObject page = Find("toys/Levels/lvl" + level);
            Assert.Equal("current", page.tag);
            Assert.True(page.activeSelf);
            // Opening a page makes it current and saves that under the key lvl plus the level
            // number.
            Assert.Equal("current", PlayerPrefs.GetString("lvl" + level));
            if (level > 1)
            {
                // The page shown before becomes unlocked and is hidden.
                Assert.Equal("unlocked", Find("toys/Levels/lvl" + (level - 1)).tag);
                Assert.False(Find("toys/Levels/lvl" + (level - 1)).activeSelf);
            }
            Do("mapButtonToys._mapButtonToys");
        }
    }

    [Fact]
    public void ALockHidesOnlyWhenThePreviousLevelIsFull()
    {
        for (int level = 1; level <= 11; level++)
        {
            // Level 6 has only 11 pictures, so the lock of level 7 stays. Range(2, 11) covers
            // levels 2 to 12.
            Colour(level, level == 6 ? 11 : 12);
        }

        Do("MapButtonMain._mapButton");

        Assert.All(Enumerable.Range(2, 11), level => Assert.Equal(level == 7, Find("map/level" + level + "/lock").activeSelf));
    }

    [Fact]
    public void AShownLockOrConsentPanelTakesThePressesOfWhatLiesUnderIt()
    {
        Colour(1, 11);
        Do("MapButtonMain._mapButton");
        Printed();

        // At 11 pictures, level 2's lock is shown and takes both presses: the level button is
        // refused and the padlock sound plays.
        Do("Level2Button._lvl2Button", "padlockSound.__padlockSound");

        Assert.Equal(new[] { "refused: level2 is under lock", "sound padlocked" }, Printed());
        Assert.Equal("locked", Find("toys/Levels/lvl2").tag);
        Assert.True(Find("map").activeSelf);

        // The twelfth picture is saved and the program restarted, so the lock is hidden and the
        // same press opens level 2.
        Picture(1, 12).tag = "colored";
        Do("Save.saveLevel1");
        Restart();
        Do("MapButtonMain._mapButton", "Level2Button._lvl2Button");
        Assert.Equal("current", Find("toys/Levels/lvl2").tag);
        Assert.True(Find("toys/Levels/lvl2").activeSelf);

        // With all prefs deleted, the consent panel comes back and refuses the play press until it
        // is closed.
        PlayerPrefs.DeleteAll();
        Restart();
        Printed();
        Do("PlayButtonMain._playButton");
        Assert.Contains("refused: playButton is under consent", Printed());
        Assert.False(Find("gameplay").activeSelf);

        Do("agree.closePanel", "PlayButtonMain._playButton");
        Assert.True(Find("gameplay").activeSelf);
    }
}
