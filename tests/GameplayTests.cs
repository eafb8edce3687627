/*
 * Drives the gameplay screen through named presses and checks the scene objects and printed lines
 * that follow. Each test starts on the main menu, after the consent panel has been closed, and
 * finds objects by their path in the hierarchy. Printed() is called just before a step whose
 * output matters, so that only that step's lines are compared. Saved progress is read back by
 * Restart, which starts the program again on the same progress file.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameplayTests : SceneTest
{
    /// <summary>
    /// These are the six tags an egg can carry, and each egg stage's sprite name begins with one of
    /// them.
    /// </summary>
    static readonly string[] eggColours = { "blue", "green", "orange", "pink", "violet", "yellow" };

    [Fact]
    public void PlayFromTheMainMenuShowsTheCurrentLevelsEgg()
    {
        Do("PlayButtonMain._playButton");

        Assert.False(Find("main").activeSelf);
        Assert.True(Find("gameplay").activeSelf);
        Assert.True(Find("toys/Levels/lvl1").activeSelf);
        // The egg colour is picked at random, so the test only checks that it is one of the six.
        Assert.Contains(Find("gameplay/egg/egg0").tag, eggColours);
        // The level egg follows the level, not the random egg colour, so for level 1 it is always
        // blue.
        Assert.Equal("blueEgg", Find("gameplay/levelEgg").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("1", Find("gameplay/levelEgg/levelText").GetComponent<TextMeshProUGUI>().text);
        // No picture of level 1 is coloured yet, so the bar starts empty.
        Assert.Equal(0, Find("gameplay/bar").GetComponent<Image>().fillAmount);
    }

    [Fact]
    public void OpeningAnEggRevealsAToyOfTheLevelThenCollectsAndSavesIt()
    {
        Do("PlayButtonMain._playButton");
        // This clears the start-up lines, so the crack sound is the first line after each tap.
        Printed();
        // The first six taps hide stages egg0 to egg5 in turn, and the buttons stay hidden while
        // the egg is being opened.
        for (int tap = 0; tap < 6; tap++)
        {
            Do("ButtonEggClicker._openEgg");
            Assert.Equal("sound eggCrack", Printed()[0]);
            Assert.False(Find("gameplay/egg/egg" + tap).activeSelf);
            Assert.False(Find("gameplay/buttons").activeSelf);
        }

        // The seventh tap shows egg8 with a random toy of level 1. Its sprite name is the picture
        // number, and that picture is already coloured in the book.
        Do("ButtonEggClicker._openEgg");
        string toy = Find("gameplay/egg/egg8/toyHolder/toy").GetComponent<SpriteRenderer>().sprite.name;
        Assert.True(Find("gameplay/egg/egg8").activeSelf);
        Assert.Equal("colored", Picture(1, int.Parse(toy)).tag);
        Assert.Equal(1, ColouredOn(1));

        Printed();
        // The eighth tap collects the toy, which fills the bar, plays its sounds, shows the
        // buttons and saves.
        Do("ButtonEggClicker._openEgg");
        string[] lines = Printed();
        Assert.Contains("sound swoosh", lines);
        Assert.Contains("sound ding", lines);
        Assert.Contains("animation zoom", lines);
        Assert.Contains("shown gameplay/buttons", lines);
        // One coloured picture out of twelve gives 1/12, about 0.0833, compared to four decimals.
        Assert.Equal(1 / 12f, Find("gameplay/bar").GetComponent<Image>().fillAmount, 4);
        Assert.True(PlayerPrefs.HasKey("one33"));

        // A ninth tap plays a spin and one of the egg's anim clips.
        Do("ButtonEggClicker._openEgg");
        lines = Printed();
        Assert.Contains("sound spin", lines);
        Assert.Contains(lines, l => l.StartsWith("animation anim"));

        // The restart reads the saved tags back, so the same picture is still coloured.
        Restart();
        Assert.Equal("colored", Picture(1, int.Parse(toy)).tag);
    }

    [Fact]
    public void NewEggBringsBackTheCrackStagesInARandomColour()
    {
        Do("PlayButtonMain._playButton");
        OpenWholeEgg();
        Transform toyHolder = Find("gameplay/egg/egg8/toyHolder").transform;
        // The scale is set away from 256 so that the new egg's reset can be seen.
        toyHolder.localScale = new Vector3(1, 1, 1);
        Printed();

        // Starting a new egg plays the small clip, shows every stage again, picks a new colour and
        // hides the buttons.
        Do("PlayButton.playButton");

        Assert.Contains("animation small", Printed());
        Assert.Equal(new Vector3(256, 256, 256), toyHolder.localScale);
        Assert.All(Enumerable.Range(0, 8), i => Assert.True(Find("gameplay/egg/egg" + i).activeSelf));
        string colour = Find("gameplay/egg/egg0").tag;
        Assert.Contains(colour, eggColours);
        // The first three stages are named by colour plus Egg, Crack1 and Crack2.
        Assert.Equal(colour + "Egg", Find("gameplay/egg/egg0").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(colour + "Crack1", Find("gameplay/egg/egg1").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(colour + "Crack2", Find("gameplay/egg/egg2").GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(Find("gameplay/buttons").activeSelf);
    }

    [Fact]
    public void LevelEggColoursRepeatFromLevelSeven()
    {
        Do("PlayButtonMain._playButton");
        // Level 8 is made the current page, and level 1 stops being current.
        Find("toys/Levels/lvl1").tag = "unlocked";
        Find("toys/Levels/lvl8").tag = "current";

        // Start is run again so the level egg is redrawn for the new page.
        Do("StartEggandNumber.Start");

        // The colours repeat every six levels from blue at level 1, so level 8 maps to index (8 -
        // 1) % 6 = 1, which is green.
        Assert.Equal("greenEgg", Find("gameplay/levelEgg").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("8", Find("gameplay/levelEgg/levelText").GetComponent<TextMeshProUGUI>().text);
    }

    [Fact]
    public void BarFollowsTheCurrentLevelAndDingsOnlyWhenTheCountRose()
    {
        Do("PlayButtonMain._playButton");
        Image bar = Find("gameplay/bar").GetComponent<Image>();
        // Three pictures out of twelve give 3/12 = 0.25.
        Colour(1, 3);
        Printed();

        Do("progressBar._progressBar");
        Assert.Equal(0.25f, bar.fillAmount, 4);
        Assert.Contains("sound ding", Printed());

        // The count has not changed since the last call, so there is no ding.
        Do("progressBar._progressBar");
        Assert.DoesNotContain("sound ding", Printed());

        Find("toys/Levels/lvl1").tag = "unlocked";
        Find("toys/Levels/lvl2").tag = "current";
        // Six pictures of level 2 give 0.5, and recounting for a new level does not ding.
        Colour(2, 6);
        Do("progressBar.CountColoredforNewLevel");
        Assert.Equal(0.5f, bar.fillAmount, 4);
        Assert.DoesNotContain("sound ding", Printed());
    }

    [Fact]
    public void ToyBookFromGameplayAndBackStartsANewEgg()
    {
        Do("PlayButtonMain._playButton");
        OpenWholeEgg();

        // The toy book opens on the current page, which is level 1.
        Do("toysButtonGameplay._toysButtonGameplay");
        Assert.False(Find("gameplay").activeSelf);
        Assert.True(Find("toys").activeSelf);
        Assert.True(Find("toys/Levels/lvl1").activeSelf);

        // ColouredOn(1) includes the toy collected by OpenWholeEgg, so the bar equals that count
        // divided by twelve.
        Colour(1, 2);
        Printed();
        Do("playButtonToys._playButton");
        // Coming back from the toy book sets the bar but does not ding.
        Assert.DoesNotContain("sound ding", Printed());
        Assert.Equal(ColouredOn(1) / 12f, Find("gameplay/bar").GetComponent<Image>().fillAmount, 4);
        Assert.Equal("locked", Find("gameplay").tag);
        Assert.False(Find("toys").activeSelf);
        // A new egg has begun, so egg0 is shown and the buttons are hidden.
        Assert.True(Find("gameplay/egg/egg0").activeSelf);
        Assert.False(Find("gameplay/buttons").activeSelf);
    }

    [Fact]
    public void InterstitialShowsOnTheThirteenthCollectThenCountsAgain()
    {
        // Level 2 is open already, so a full level 1 unlocks nothing.
        Find("toys/Levels/lvl2").tag = "unlocked";
        Do("PlayButtonMain._playButton");
        for (int collect = 1; collect <= 14; collect++)
        {
            Printed();
            OpenWholeEgg();
            // The interstitial appears only on collect 13. Collects 1 to 12 do not show it, and
            // collect 14 does not either, because the count starts again.
            Assert.Equal(collect == 13, Printed().Contains("ad shown: interstitial"));
            // A new egg is started between collects.
            Do("PlayButton.playButton");
        }
    }

    [Fact]
    public void RaysTurnEachFrame()
    {
        Do("PlayButtonMain._playButton");
        Transform rays = Find("gameplay/rays").transform;
        float turned = rays.eulerAngles.z;

        // One frame turns the rays by 2 degrees around z.
        Engine.Frame();

        Assert.Equal(turned + 2, rays.eulerAngles.z);
    }

    [Fact]
    public void EggAnimationsPlayTheirClips()
    {
        Do("PlayButtonMain._playButton");
        Printed();

        // ZoomAnim always plays anim3, and RandomAnim picks one of anim1 to anim3.
        Do("playRandomAnimation.ZoomAnim");
        Assert.Contains("animation anim3", Printed());
        Do("playRandomAnimation.Small");
        Assert.Contains("animation small", Printed());
        Do("playRandomAnimation.RandomAnim");
        Assert.Contains(Printed(), l => l == "animation anim1" || l == "animation anim2" || l == "animation anim3");
    }
}
