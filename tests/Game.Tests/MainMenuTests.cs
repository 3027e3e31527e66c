/*
 * Tests the main menu and its exit popup on a scene built by hand. The constructor creates the
 * named objects that the menu script looks up, switches off their button Animators, and wires the
 * menu's particle systems, audio source and popup. Each test then drives time, clicks and keys
 * through Host and checks positions, animator states, scene loads, opened URLs and the quit flag.
 * UiButton makes a uGUI Button whose onClick calls the given menu method, so each click reaches
 * the handler as a real button's would.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : HostTest
{
    readonly MainMenu menu;
    readonly GameObject popup;

    public MainMenuTests()
    {
        MakeCamera();
        MakeAll("more-games|rate-us", typeof(Animator));
        // Both button animators start off so the intro test can see the menu switch them on.
        GameObject.Find("more-games").GetComponent<Animator>().enabled = false;
        GameObject.Find("rate-us").GetComponent<Animator>().enabled = false;
        MakeAll("Gari|play|text|Character|Layer-62");
        popup = Make("Exit_Popup");
        popup.SetActive(false);
        var holder = Make("Menu", typeof(MainMenu), typeof(ParticleSystem), typeof(AudioSource));
        menu = holder.GetComponent<MainMenu>();
        // A single ParticleSystem serves as both party and party1.
        menu.party = menu.party1 = holder.GetComponent<ParticleSystem>();
        menu.audio = holder.GetComponent<AudioSource>();
        menu.Exit_Popup = popup;
    }

    static GameObject UiButton(string name, UnityEngine.Events.UnityAction onClick)
    {
        var go = Make(name, typeof(Button));
        go.GetComponent<Button>().onClick.AddListener(onClick);
        return go;
    }

    [Fact]
    public void IntroBringsTheMenuToRestAndSwitchesOnTheButtonAnimators()
    {
        // At 2.4 s the intro has not yet enabled the button animators; by 2.6 s it has.
        Host.Run(2.4f);
        Assert.False(GameObject.Find("rate-us").GetComponent<Animator>().enabled);
        Host.Run(0.2f);
        Assert.True(GameObject.Find("more-games").GetComponent<Animator>().enabled);
        Assert.True(GameObject.Find("rate-us").GetComponent<Animator>().enabled);
        Assert.True(menu.party1.isPlaying);
        // After a further 1.5 s each menu object is expected at its resting position.
        Host.Run(1.5f);
        AssertAt(0.67f, -2.64f, GameObject.Find("more-games"));
        AssertAt(4.02f, -2.540354f, GameObject.Find("rate-us"));
        AssertAt(2.97f, -2.56f, GameObject.Find("Gari"));
        AssertAt(2.44f, -2.4f, GameObject.Find("play"));
        AssertAt(-2.3f, -1.96f, GameObject.Find("text"));
        AssertAt(-1.7f, -1.51937f, GameObject.Find("Character"));
    }

    [Fact]
    public void PlayLoadsTheLoadingSceneWithSceneOneInForce()
    {
        int seen = -1;
        // Scene 0 is replaced by a callback that records LoadingScene.SceneNumber at load time, so
        // the test sees the value Play sets rather than the preset 99.
        Host.Scenes[0] = () => seen = LoadingScene.SceneNumber;
        LoadingScene.SceneNumber = 99;
        Host.Frame();
        Host.Click(UiButton("Play", menu.playbtn));
        // The load is delayed: nothing has loaded 0.4 s after the click, and scene 0 has loaded by
        // 0.6 s.
        Host.Run(0.4f);
        Assert.Empty(Host.Loads);
        Host.Run(0.2f);
        Assert.Equal(new object[] { 0 }, Host.Loads);
        Assert.Equal(1, seen);
        Assert.Null(GameObject.Find("Gari"));
    }

    [Fact]
    public void RateAndMoreGamesOpenTheirStoreLinks()
    {
        Host.Click(UiButton("Rate", menu.Rate_Us));
        Host.Click(UiButton("More", menu.More_Game));
        Assert.Equal(2, Host.Urls.Count);
        // Only fragments of the store URLs are checked, in click order: rate first, then more
        // games.
        Assert.Contains("details?id=", Host.Urls[0]);
        Assert.Contains("developer?id=", Host.Urls[1]);
    }

    [Fact]
    public void ExitButtonShowsThePopupAndThePopupAnswersItsButtons()
    {
        Host.Click(UiButton("Exit", menu.Exit_Button));
        Assert.True(popup.activeSelf);

        var bg = Make("ExitPopBg", typeof(Image));
        MakeAll("playMain|rateMain|moreMain");
        var exit = Make("ExitPopUp", typeof(ExitPopUp), typeof(AudioSource)).GetComponent<ExitPopUp>();
        exit.ExitPopBg = bg;
        exit.playOfMainPage = GameObject.Find("playMain");
        exit.rateOfMainPage = GameObject.Find("rateMain");
        exit.moreFunOfMainPage = GameObject.Find("moreMain");
        exit.buttonAudioSource = exit.GetComponent<AudioSource>();
        exit.RateUs_Android = "rate-link";
        exit.MoreFun_Android = "more-link";
        // A single frame of ExitPopUp is expected to hide its background.
        Host.Frame();
        Assert.False(bg.activeSelf);

        Host.HoldKey(KeyCode.Escape);
        Host.Frame();
        Assert.True(bg.activeSelf);
        Assert.False(exit.playOfMainPage.activeSelf || exit.rateOfMainPage.activeSelf || exit.moreFunOfMainPage.activeSelf);
        Host.HoldKey(KeyCode.Escape, false);

        // Tinting the background red shows that NoButton resets its colour to white as well as
        // hiding it.
        bg.GetComponent<Image>().color = new Color(1, 0, 0);
        Host.Click(UiButton("No", exit.NoButton));
        Assert.False(bg.activeSelf);
        Assert.Equal(Color.white, bg.GetComponent<Image>().color);
        Assert.True(exit.playOfMainPage.activeSelf && exit.rateOfMainPage.activeSelf && exit.moreFunOfMainPage.activeSelf);

        Host.Click(UiButton("rate", exit.rateButton));
        Host.Click(UiButton("more", exit.moreFunButton));
        Assert.Equal(new[] { "rate-link", "more-link" }, Host.Urls);
        Assert.False(Host.Quit);
        Host.Click(UiButton("Yes", exit.YesButton));
        Assert.True(Host.Quit);
    }
}
