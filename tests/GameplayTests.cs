using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameplayTests : SceneTest
{
    static readonly string[] eggColours = { "blue", "green", "orange", "pink", "violet", "yellow" };

    [Fact]
    public void PlayFromTheMainMenuShowsTheCurrentLevelsEgg()
    {
        Do("PlayButtonMain._playButton");

        Assert.False(Find("main").activeSelf);
        Assert.True(Find("gameplay").activeSelf);
        Assert.True(Find("toys/Levels/lvl1").activeSelf);
        Assert.Contains(Find("gameplay/egg/egg0").tag, eggColours);
        Assert.Equal("blueEgg", Find("gameplay/levelEgg").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("1", Find("gameplay/levelEgg/levelText").GetComponent<TextMeshProUGUI>().text);
        Assert.Equal(0, Find("gameplay/bar").GetComponent<Image>().fillAmount);
    }

    [Fact]
    public void OpeningAnEggRevealsAToyOfTheLevelThenCollectsAndSavesIt()
    {
        Do("PlayButtonMain._playButton");
        Printed();
        for (int tap = 0; tap < 6; tap++)
        {
            Do("ButtonEggClicker._openEgg");
            Assert.Equal("sound eggCrack", Printed()[0]);
            Assert.False(Find("gameplay/egg/egg" + tap).activeSelf);
            Assert.False(Find("gameplay/buttons").activeSelf);
        }

        Do("ButtonEggClicker._openEgg");
        string toy = Find("gameplay/egg/egg8/toyHolder/toy").GetComponent<SpriteRenderer>().sprite.name;
        Assert.True(Find("gameplay/egg/egg8").activeSelf);
        Assert.Equal("colored", Picture(1, int.Parse(toy)).tag);
        Assert.Equal(1, ColouredOn(1));

        Printed();
        Do("ButtonEggClicker._openEgg");
        string[] lines = Printed();
        Assert.Contains("sound swoosh", lines);
        Assert.Contains("sound ding", lines);
        Assert.Contains("animation zoom", lines);
        Assert.Contains("shown gameplay/buttons", lines);
        Assert.Equal(1 / 12f, Find("gameplay/bar").GetComponent<Image>().fillAmount, 4);
        Assert.True(PlayerPrefs.HasKey("one33"));

        Do("ButtonEggClicker._openEgg");
        lines = Printed();
        Assert.Contains("sound spin", lines);
        Assert.Contains(lines, l => l.StartsWith("animation anim"));

        Restart();
        Assert.Equal("colored", Picture(1, int.Parse(toy)).tag);
    }
}
