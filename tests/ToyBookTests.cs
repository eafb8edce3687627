/*
 * Checks the toy book: a tap on a coloured picture zooms it, the next tap closes the zoom, and
 * each frame draws a picture black or in colour from its tag.
 */
using UnityEngine;
using Xunit;

public class ToyBookTests : SceneTest
{
    [Fact]
    public void TappingAFoundToyZoomsItAndTheNextTapClosesIt()
    {
        Picture(1, 6).tag = "colored";
        Do("MapButtonMain._mapButton", "Level1Button._lvl1Button");
        Printed();

        // On level 1's page, the tap at 2, 2 lands on picture 6, whose sprite is named 6.
        Do("tap 2 2");

        Assert.Contains("sound zoom", Printed());
        Assert.Equal("6", Find("toys/zoomHolder").GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(Find("toys/zoomHolder").activeSelf);
        Assert.True(Find("toys/zoomPanel").activeSelf);

        Do("tap 2 2");

        Assert.False(Find("toys/zoomHolder").activeSelf);
        Assert.False(Find("toys/zoomPanel").activeSelf);
    }

    [Fact]
    public void ABlackPictureOpensNoZoomAndAnOpenZoomClosesOnTheNextTap()
    {
        Colour(1, 12);
        Picture(2, 6).tag = "colored";
        Do("MapButtonMain._mapButton", "Level2Button._lvl2Button");

        // The tap at 0, 0 lands on a black picture, so no zoom opens.
        Do("tap 0 0");
        Assert.DoesNotContain("sound zoom", Printed());
        Assert.False(Find("toys/zoomHolder").activeSelf);

        Do("tap 2 2");
        // The same spot on level 2's page holds picture 6, whose sprite is 18, that is (2 - 1) *
        // 12 + 6.
        Assert.Equal("18", Find("toys/zoomHolder").GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(Find("toys/zoomPanel").activeSelf);

        Do("tap 2 2");
        Assert.False(Find("toys/zoomHolder").activeSelf);
        Assert.False(Find("toys/zoomPanel").activeSelf);
    }

    [Fact]
    public void PicturesDrawBlackUntilFoundThenInTheirColours()
    {
        Do("MapButtonMain._mapButton", "Level1Button._lvl1Button");
        SpriteRenderer picture = Picture(1, 3).GetComponent<SpriteRenderer>();

        Picture(1, 3).tag = "colored";
        // The colour follows the tag on the next frame.
        Engine.Frame();
        Assert.Equal(new Color(1, 1, 1, 1), picture.color);

        Picture(1, 3).tag = "black";
        Engine.Frame();
        Assert.Equal(new Color(0, 0, 0, 1), picture.color);
    }
}
