/*
 * Scene tests for the recipe hub, the second menu, the exit and back prompts, and several small
 * components. Each test builds the objects a script finds by name, then advances frames or seconds
 * and checks timings, positions, saved prefs and requested URLs. Scene loads are seen through the
 * LoadingScene hook, which stores the scene number that was requested. Hub and Menu are rebuilt
 * inside a test when a second visit is needed, and prefs saved on the first visit carry over to
 * it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

public class HubAndComponentsTests : HostTest
{
    /// <summary>
    /// Set to LoadingScene.SceneNumber whenever LoadingScene is loaded; -1 means no load has
    /// happened yet.
    /// </summary>
    int seen = -1;

    public HubAndComponentsTests() => Host.Scenes["LoadingScene"] = () => seen = LoadingScene.SceneNumber;

    /// <summary>
    /// Names run from name0 to name(count-1), e.g. Many("red", 4) makes red0 to red3.
    /// </summary>
    static GameObject[] Many(string name, int count, params System.Type[] components) =>
        Enumerable.Range(0, count).Select(i => Make(name + i, components)).ToArray();

    /// <summary>The recipe hub: its arrows, frame and slider, four cards, the girls' rings, the sounds it plays.</summary>
    static cselection_2 Hub()
    {
        // Both arrows start with their button, animator and shine off, so the fade test can see
        // the hub turn them on.
        foreach (var arrow in new[] { "right_btn", "left_btn" })
            MakeButton(arrow, null, "MoveSelection").AddComponent<_2dxFX_Shiny_Reflect>().enabled = false;
        MakeButton("frame_1", null, "SpaSel", true);
        Make("SELECTIONS_SLIDER");
        MakeAll(ElnerexTests.Clicks + "|particles_3|Amazing|Amazing you did it|Great job|Very good", typeof(AudioSource));
        Make("last_2 (1)", typeof(ParticleSystem));
        MakeAll("ring (1)|ring (2)|ring (3)|ring (4)", typeof(BoxCollider));
        Make("cir_cha", typeof(SpriteRenderer));
        var hub = Make("hub", typeof(cselection_2)).GetComponent<cselection_2>();
        hub.b_bg = Make("b_bg", typeof(SpriteRenderer));
        // Slider x for each card: moving to the card at index 1 must leave SELECTIONS_SLIDER at x
        // = -12.
        hub.positions = new[] { 0f, -12f, -24f };
        hub.red_color = Many("red", 4, typeof(SpriteRenderer));
        hub.locks_animes = Many("lock", 4, typeof(Animator));
        hub.black_win = Many("black", 4);
        hub.chains = Many("chain", 4);
        // Every lock animator starts off and every chain starts hidden, which is the locked look
        // before any card has been saved.
        foreach (var i in Enumerable.Range(0, 4)) { hub.locks_animes[i].GetComponent<Animator>().enabled = false; hub.chains[i].SetActive(false); }
        hub.black_sceenGirls = Make("girls_bg");
        hub.black_sceenGirls.SetActive(false);
        hub.characters = new[] { new Sprite(), new Sprite(), new Sprite() };
        return hub;
    }

    static bool On(string name) => GameObject.Find(name).GetComponent<tk2dButton>().enabled;

    [Fact]
    public void HubFadesItsBackgroundThenArmsAndShinesTheArrows()
    {
        var hub = Hub();
        // At 2 seconds the background is faded to alpha below 0.011 and the banner is shown, but
        // the arrows only turn on by 2.3 seconds.
        Host.Run(2f);
        Assert.True(ElneRexAds.bannerShown);
        Assert.True(hub.b_bg.GetComponent<SpriteRenderer>().color.a < 0.011f);
        Assert.False(On("right_btn") || On("left_btn"));
        Host.Run(0.3f);
        Assert.True(On("right_btn") && On("left_btn"));
        Assert.True(GameObject.Find("right_btn").GetComponent<_2dxFX_Shiny_Reflect>().enabled);
        Assert.True(GameObject.Find("left_btn").GetComponent<_2dxFX_Shiny_Reflect>().enabled);
    }

    [Fact]
    public void ArrowsSlideTheCardsAndMoveTheRedMark()
    {
        var hub = Hub();
        // One frame lets the hub's start-up code run before it gets messages.
        Host.Frame();
        hub.SendMessage("MoveSelection", 2);
        Host.Run(0.5f);
        // Half a second into the slide every button is off, so no second press can start while the
        // cards move.
        Assert.False(On("right_btn") || On("left_btn") || On("frame_1"));
        Host.Run(0.6f);
        AssertAt(-12f, 0, GameObject.Find("SELECTIONS_SLIDER"));
        Assert.Equal(new[] { false, true, false, false }, hub.red_color.Select(r => r.GetComponent<SpriteRenderer>().enabled));
        Assert.True(On("right_btn") && On("left_btn") && On("frame_1"));
        hub.SendMessage("MoveSelection", 1);
        Host.Run(1.1f);
        AssertAt(0f, 0, GameObject.Find("SELECTIONS_SLIDER"));
        Assert.Equal(new[] { true, false, false, false }, hub.red_color.Select(r => r.GetComponent<SpriteRenderer>().enabled));
    }

    [Fact]
    public void ArrowsPastTheFirstOrLastCardMoveNothing()
    {
        var hub = Hub();
        Host.Frame();
        hub.SendMessage("MoveSelection", 1);
        Host.Run(1.1f);
        Assert.Equal(0, hub.which_scene);
        AssertAt(0f, 0, GameObject.Find("SELECTIONS_SLIDER"));
        Assert.True(hub.red_color[0].GetComponent<SpriteRenderer>().enabled);
        Assert.True(On("left_btn"));

        // Puts the hub on the last card by hand, slider and index both, so the right-arrow case
        // starts from a consistent state.
        hub.which_scene = 2;
        GameObject.Find("SELECTIONS_SLIDER").transform.position = new Vector3(-24, 0, 0);
        hub.SendMessage("MoveSelection", 2);
        Host.Run(1.1f);
        Assert.Equal(2, hub.which_scene);
        AssertAt(-24f, 0, GameObject.Find("SELECTIONS_SLIDER"));
        Assert.True(hub.red_color[2].GetComponent<SpriteRenderer>().enabled);
    }

    [Theory]
    [InlineData("SpaSel", 0, "burger_pref", 23)]
    [InlineData("MakeOverSel", 1, "pizza_pref", 20)]
    [InlineData("DressUpSel", 2, "nugget_pref", 1)]
    public void ACardUnlocksTheFirstTimeSavesItAndLoadsItsRecipe(string message, int card, string pref, int number)
    {
        // Each row gives the message, the card index it unlocks, the pref it saves and the scene
        // number LoadingScene must get.
        var hub = Hub();
        Host.Frame();
        hub.SendMessage(message);
        Host.Run(1f);
        Assert.True(hub.locks_animes[card].GetComponent<Animator>().enabled);
        Assert.False(hub.black_win[card].activeSelf);
        Assert.Empty(Host.Loads);
        Host.Run(1.1f);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        // The scene number comes through the LoadingScene hook, and the pref set to 1 is what
        // marks the card as unlocked.
        Assert.Equal((number, 1), (seen, PlayerPrefs.GetInt(pref)));

        // The rebuilt hub reads the pref saved above, so this card now starts with its chain shown
        // and its lock and shade hidden.
        hub = Hub();
        Host.Frame();
        Assert.True(hub.chains[card].activeSelf);
        Assert.False(hub.black_win[card].activeSelf || hub.locks_animes[card].activeSelf);
        // Another card's chain stays hidden: for card 2 this checks chains[0], since (2+1)%3 is 0.
        Assert.False(hub.chains[(card + 1) % 3].activeSelf);
        seen = -1;
        hub.SendMessage(message);
        // Once unlocked, the card loads its scene within one frame instead of after the 2 second
        // unlock.
        Host.Frame();
        Assert.Equal(number, seen);
    }

    [Fact]
    public void PhotoShootPlaysItsUnlockAndLoadsSceneFive()
    {
        var hub = Hub();
        Host.Frame();
        hub.SendMessage("PhotoShootSel");
        Host.Run(1.9f);
        Assert.True(hub.locks_animes[3].GetComponent<Animator>().enabled);
        Assert.Empty(Host.Loads);
        Host.Run(0.2f);
        Assert.Equal(5, seen);
    }

    [Fact]
    public void PickingAGirlShowsHerLocksTheRingsAndLoadsSceneTwo()
    {
        var hub = Hub();
        Host.Frame();
        // The girl number counts from 1: picking 3 shows characters[2].
        hub.SendMessage("SelectGirl", 3);
        Host.Frame();
        Assert.Same(hub.characters[2], GameObject.Find("cir_cha").GetComponent<SpriteRenderer>().sprite);
        Assert.True(hub.black_sceenGirls.activeSelf);
        Assert.All(Enumerable.Range(1, 4), a => Assert.False(GameObject.Find($"ring ({a})").GetComponent<BoxCollider>().enabled));
        Host.Run(1.9f);
        Assert.Empty(Host.Loads);
        Host.Run(0.2f);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(2, seen);
    }

    GameObject Menu()
    {
        MakeCamera();
        Make("bgsound", typeof(AudioSource));
        Make("calbtn", typeof(AudioSource));
        Make("hit", typeof(ParticleSystem));
        Make("play").transform.position = new Vector3(0, -5, 0);
        Make("title").transform.localScale = new Vector3(0, 0, 1);
        MakeAll("rateus|More-Games");
        return Make("menu", typeof(mainscene));
    }

    /// <summary>
    /// Maps eulerAngles.z from 0..360 onto -180..180, so a swing to 351 degrees reads as -9.
    /// </summary>
    static float SignedZ(string name) { float z = GameObject.Find(name).transform.eulerAngles.z; return z > 180 ? z - 360 : z; }

    [Fact]
    public void SecondMenuStartsItsMusicAndItsTweens()
    {
        Menu();
        float rate = 0, more = 0, title = 0;
        // Keeps the lowest signed angle seen over 150 frames, which is the far end of each swing.
        for (int i = 0; i < 150; i++)
        {
            Host.Frame();
            (rate, more, title) = (System.Math.Min(rate, SignedZ("rateus")), System.Math.Min(more, SignedZ("More-Games")), System.Math.Min(title, SignedZ("title")));
        }
        Assert.True(GameObject.Find("bgsound").GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1.5f, Camera.main.aspect);
        Assert.Equal(-9f, rate, 0.01f);
        Assert.Equal(-8f, more, 0.01f);
        Assert.Equal(-9f, title, 0.01f);
        AssertAt(0, -0.83f, GameObject.Find("play"));
        Assert.Equal(Vector3.one, GameObject.Find("title").transform.localScale);
    }

    [Fact]
    public void SecondMenuPlayLoadsSceneTwentyTwoAndTheLinksOpen()
    {
        var menu = Menu();
        // The frame runs the menu's start-up code before the buttons are clicked.
        Host.Frame();
        var privacy = Make("privacy", typeof(Button));
        privacy.GetComponent<Button>().onClick.AddListener(menu.GetComponent<mainscene>().privacy_policy_btn);
        Host.Click(MakeButton("rate", menu, "rateus1", true));
        Host.Click(MakeButton("more", menu, "moregames1", true));
        Host.Click(privacy);
        Assert.Equal(3, Host.Urls.Count);
        Assert.Contains("details?id=", Host.Urls[0]);
        Assert.Contains("developer?id=", Host.Urls[1]);
        Assert.Contains("privacy", Host.Urls[2]);
        var calbtn = GameObject.Find("calbtn").GetComponent<AudioSource>();
        var hit = GameObject.Find("hit").GetComponent<ParticleSystem>();
        Host.Click(MakeButton("playbtn", menu, "play1", true));
        Assert.True(calbtn.isPlaying && hit.isPlaying);
        // Play loads at once, with no wait, and asks LoadingScene for scene 22.
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(22, seen);
    }

    [Fact]
    public void ExitDialogComesWithEscapeAndAnswersItsFourButtons()
    {
        var exit = Make("exit");
        exit.transform.position = new Vector3(8, 0, 0);
        var holder = Make("exit_holder", typeof(exit_script));
        // Two frames with no key leave the dialog at x = 8.
        Host.Frames(2);
        AssertAt(8, 0, exit);
        // Holding Escape for a single frame is enough to bring the dialog to the origin.
        Host.HoldKey(KeyCode.Escape);
        Host.Frame();
        Host.HoldKey(KeyCode.Escape, false);
        AssertAt(0, 0, exit);
        holder.SendMessage("exit_btns", 3);
        AssertAt(8, 0, exit);
        holder.SendMessage("exit_btns", 1);
        holder.SendMessage("exit_btns", 4);
        // Answers 1 and 4 each open one URL, in the order they were sent; answer 3 only moves the
        // dialog back to x = 8.
        Assert.Equal(new[] { "http://store.example/apps/studio/pizza-chef", "http://store.example/apps/studio" }, Host.Urls);
        Assert.False(Host.Quit);
        holder.SendMessage("exit_btns", 2);
        Assert.True(Host.Quit);
    }

    [Fact]
    public void BackButtonScalesUpThePromptRatesAndLaterLoadsSceneTwentyFive()
    {
        var prompt = Make("prompt");
        prompt.transform.localScale = Vector3.zero;
        var back = Make("back", typeof(Back_Button)).GetComponent<Back_Button>();
        back.exit = prompt;
        // With no key pressed the prompt keeps its zero scale.
        Host.Run(0.5f);
        Assert.Equal(Vector3.zero, prompt.transform.localScale);
        Host.HoldKey(KeyCode.Escape);
        Host.Frames(3);
        Host.HoldKey(KeyCode.Escape, false);
        Host.Run(1f);
        Assert.Equal(Vector3.one, prompt.transform.localScale);

        var rate = Make("rate", typeof(Button));
        rate.GetComponent<Button>().onClick.AddListener(back.rate);
        var later = Make("later", typeof(Button));
        later.GetComponent<Button>().onClick.AddListener(back.later);
        Host.Click(rate);
        Assert.Contains("details?id=", Assert.Single(Host.Urls));
        Host.Click(later);
        // Later waits between 0.06 and 0.12 seconds before it asks LoadingScene for scene 25.
        Host.Run(0.06f);
        Assert.Empty(Host.Loads);
        Host.Run(0.06f);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(25, seen);
    }

    [Fact]
    public void FlareHolderTurnsSixtyThirtyAndTwelveDegreesASecond()
    {
        var flare = Make("flare", typeof(RotateFlareHolder));
        Host.Frame();
        // Euler angles wrap, so a small backward turn reads as 360 minus it, e.g. -0.6 degrees on
        // x reads as 359.4.
        Vector3 e = flare.transform.eulerAngles;
        Assert.Equal(360 - 0.6f, e.x, 0.001f);
        Assert.Equal(360 - 1.2f, e.y, 0.001f);
        Assert.Equal(360 - 0.24f, e.z, 0.001f);
    }

    [Fact]
    public void ReverseNormalsTurnsTheMeshInsideOutForTheCollider()
    {
        var mesh = new Mesh { normals = new[] { Vector3.up, Vector3.left, Vector3.forward } };
        mesh.SetTriangles(new[] { 0, 1, 2, 2, 0, 1 }, 0);
        mesh.SetTriangles(new[] { 1, 2, 0 }, 1);
        var go = Make("sky", typeof(MeshFilter), typeof(MeshCollider));
        go.GetComponent<MeshFilter>().sharedMesh = mesh;
        go.AddComponent<ReverseNormals>();
        Host.Frame();
        var own = go.GetComponent<MeshFilter>().mesh;
        Assert.Equal(new[] { Vector3.down, Vector3.right, Vector3.back }, own.normals);
        // Each triangle swaps its first two indices, so (0,1,2) becomes (1,0,2) and (2,0,1)
        // becomes (0,2,1); the second submesh is flipped the same way.
        Assert.Equal(new[] { 1, 0, 2, 0, 2, 1 }, own.GetTriangles(0));
        Assert.Equal(new[] { 2, 1, 0 }, own.GetTriangles(1));
        // The collider gets the filter's own mesh copy, while the shared mesh keeps its first
        // winding.
        Assert.Same(own, go.GetComponent<MeshCollider>().sharedMesh);
        Assert.Equal(new[] { 0, 1, 2, 2, 0, 1 }, mesh.GetTriangles(0));

        var bare = Make("dome", typeof(MeshFilter));
        // With no MeshCollider on the object, the normals are still flipped.
        bare.GetComponent<MeshFilter>().sharedMesh = new Mesh { normals = new[] { Vector3.up } };
        bare.AddComponent<ReverseNormals>();
        Host.Frame();
        Assert.Equal(new[] { Vector3.down }, bare.GetComponent<MeshFilter>().mesh.normals);
    }

    static GameObject Rig()
    {
        var rig = Make("rig");
        Make("stick", rig);
        Make("buttons", rig).SetActive(false);
        // The knob sits under the stick, so the test can see that only the rig's direct children
        // are turned on.
        Make("knob", rig.transform.GetChild(0).gameObject).SetActive(false);
        rig.transform.GetChild(0).gameObject.SetActive(false);
        rig.AddComponent<MobileControlRig>();
        return rig;
    }

    [Fact]
    public void ControlRigShowsItsChildrenAndAddsAnEventSystem()
    {
        var rig = Rig();
        Host.Frame();
        // rig.transform.Cast enumerates only the direct children.
        Assert.All(rig.transform.Cast<Transform>(), c => Assert.True(c.gameObject.activeSelf));
        Assert.False(rig.transform.GetChild(0).GetChild(0).gameObject.activeSelf);
        var events = GameObject.Find("EventSystem");
        Assert.NotNull(events.GetComponent<EventSystem>());
        Assert.NotNull(events.GetComponent<StandaloneInputModule>());
    }

    [Fact]
    public void ControlRigKeepsTheScenesOwnEventSystem()
    {
        Make("UI events", typeof(EventSystem));
        Rig();
        Host.Frame();
        // An EventSystem already present under a different name means the rig makes no
        // "EventSystem" object of its own.
        Assert.Null(GameObject.Find("EventSystem"));
    }

    [Fact]
    public void ScrollbarMapsItsValueOntoTheAxis()
    {
        var bar = Make("bar", typeof(InputAxisScrollbar)).GetComponent<InputAxisScrollbar>();
        bar.axis = "Vertical";
        bar.HandleInput(0.75f);
        // The value 0..1 is mapped onto -1..1 as value * 2 - 1, so 0.75 gives 0.5 and 0 gives -1.
        Assert.Equal(0.5f, CrossPlatformInputManager.GetAxis("Vertical"), 5);
        bar.HandleInput(0f);
        Assert.Equal(-1f, CrossPlatformInputManager.GetAxis("Vertical"), 5);
    }
}
