/*
 * Checks the face scripts on a Scene.Build object, whose sprites take the changeFaces field names
 * and 2 by 1 bounds: messages pick a face, the clock cycles faces, and scaling fits the stub
 * camera and screen.
 */
using UnityEngine;
using Xunit;

public class FaceTests
{
    [Fact]
    public void MsgFaceShowsNamedFaceAndKeepsItForUnknownName()
    {
        GameObject go = Scene.Build();
        go.Start();
        SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
        Assert.Equal("normalFace", sr.sprite.name);
        go.SendMessage("msgFace", "love");
        Assert.Equal("loveFace", sr.sprite.name);
        go.SendMessage("msgFace", "unknown");
        Assert.Equal("loveFace", sr.sprite.name);
    }

    [Fact]
    public void ClockCyclesFacesEachSecond()
    {
        GameObject go = Scene.Build();
        go.Start();
        SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
        Assert.Equal(new[] { "normalFace", "sadFace", "angryFace", "normalFace" }, new[] { 0, 1, 2, 3 }.Select(t => { go.Run(t); return sr.sprite.name; }));
    }

    [Fact]
    public void ReScaleFillsTheScreen()
    {
        GameObject go = Scene.Build();
        go.Start();
        // 8.888889 is 2 × 5 × 1920 / 1080 over the sprite width 2, and 10 is 2 × 5 over the sprite
        // height 1.
        Assert.Equal(8.888889f, go.transform.localScale.x, 5);
        Assert.Equal(10f, go.transform.localScale.y, 5);
    }
}
