/*
 * Checks the main menu's sound pause and mute toggles, the info panel with its hiding tap, and the
 * ad calls made at start and on request.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    static readonly Color white = new Color(1, 1, 1, 1);
    /// <summary>
    /// Grey marks the icons while sound plays, and white marks them while it is paused.
    /// </summary>
    static readonly Color grey = new Color(0.5f, 0.5f, 0.5f, 0.5f);

    static Color ColourOf(string path)
    {
        return Find(path).GetComponent<SpriteRenderer>().color;
    }

    [Fact]
    public void EachClipIsHeardUntilSoundIsPausedOrMuted()
    {
        string[] clips = { "eggCrack", "click2", "swoosh", "BGmusic", "zoom", "sparkle", "padlocked", "unlock", "spin", "ding", "stars" };
        Printed();
        foreach (string clip in clips)
        {
            // While sound is on, each clip prints as its name in order.
            SoundManagerScript.Playsound(clip);
        }
        Assert.Equal(clips.Select(c => "sound " + c), Printed());

        // The first toggle pauses sound, so the icons turn white and clips print nothing. The
        // second toggle resumes sound with grey icons.
        Do("SoundManagerScript.toggleSound");
        Assert.All(Enumerable.Range(1, 3), i => Assert.Equal(white, ColourOf("sound/musicIcon" + i)));
        SoundManagerScript.Playsound("ding");
        Assert.DoesNotContain("sound ding", Printed());
        Do("SoundManagerScript.toggleSound");
        Assert.All(Enumerable.Range(1, 3), i => Assert.Equal(grey, ColourOf("sound/musicIcon" + i)));

        // Muting sets the volume to 0, tags muteButton1 off and greys its button and icon, and
        // clips print nothing while muted.
        Do("muteAll.toggle");
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal("off", Find("main/muteButton1").tag);
        Assert.Equal(grey, Find("main/muteButton2").GetComponent<Image>().color);
        Assert.Equal(grey, ColourOf("main/muteIcon2"));
        SoundManagerScript.Playsound("ding");
        Assert.DoesNotContain("sound ding", Printed());
        Do("muteAll.toggle");
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal("on", Find("main/muteButton1").tag);
        Assert.Equal(white, ColourOf("main/muteIcon1"));

        // After unmuting, the padlock sound is heard again.
        Do("MapButtonMain._mapButton", "padlockSound.__padlockSound");
        Assert.Contains("sound padlocked", Printed());
    }

    [Fact]
    public void InfoPanelShowsAndATapOnAColliderHidesIt()
    {
        Do("infoButton.panelNtext");
        Assert.True(Find("main/infoPanel").activeSelf);
        Assert.True(Find("main/infoText").activeSelf);

        // A tap at 50, 50 leaves the panel shown. The tap at 0, 0 hides both the panel and its
        // text.
        Do("tap 50 50");
        Assert.True(Find("main/infoPanel").activeSelf);

        Do("tap 0 0");
        Assert.False(Find("main/infoPanel").activeSelf);
        Assert.False(Find("main/infoText").activeSelf);
    }

    [Fact]
    public void AdsStartLoadedAndShowWhenAsked()
    {
        // The ad setup lines are printed at start, before any earlier call to Printed.
        string[] lines = Printed();
        Assert.Contains("ads initialised for YOUR_ADMOB_APP_ID", lines);
        Assert.Contains("ad shown: banner", lines);
        Assert.Contains("ad loaded: interstitial", lines);
        Assert.Contains("ad loaded: rewarded video", lines);

        Do("AdManager.ShowInterstitial");
        Assert.Contains("ad shown: interstitial", Printed());
        Do("AdManager.ShowRewardedVideo");
        Assert.Contains("ad shown: rewarded video", Printed());
    }
}
