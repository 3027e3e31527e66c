/*
 * Checks the loading bar: it fills over two hundred frames, the "load" preference reads 0 while it
 * fills and 1 afterwards, and scene 7, chosen beforehand, is the one loaded.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LoadingTests : HostTest
{
    [Fact]
    public void TheBarFillsInTwoHundredFramesThenTheChosenSceneLoads()
    {
        var bar = Make("bar", typeof(Image), typeof(loading), typeof(LoadingScene));
        LoadingScene.SceneNumber = 7;
        PlayerPrefs.SetInt("load", 1);
        Host.Frames(100);
        Assert.Equal(0.5f, bar.GetComponent<Image>().fillAmount, 3);
        Assert.Equal(0, PlayerPrefs.GetInt("load"));
        Host.Frames(100);
        Assert.Equal(1f, bar.GetComponent<Image>().fillAmount, 3);
        // Two frames after the bar is full, both the reset of "load" to 1 and the scene load are
        // expected.
        Host.Frames(2);
        Assert.Equal(1, PlayerPrefs.GetInt("load"));
        Assert.Equal(new object[] { 7 }, Host.Loads);
    }
}
