/*
 * Plays scenes one to five of the nugget line end to end on objects built by hand. Scene<T> makes
 * the camera, the "main" holder, the props and the tk2dButtons; Piece and Target add draggable
 * pieces and drop strips. The game advances only through Host, and Press and Drop poll frame by
 * frame until the scene arms a button or unlocks a piece, failing after a time limit. Each scene
 * test ends with NextLoads, which waits for "next" to reach y = -2.6, presses it, and checks the
 * loading scene and the number of the following scene.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The chicken-nugget line, part 1: scene1 to scene5 with their drop targets collider1 to collider4.
/// Each scene's script sits on "main"; its tk2dButtons send their messages to it, as the scene wires them.
/// </summary>
public class NuggetLinePart1Tests : HostTest
{
    static readonly Type[] Parts = { typeof(SpriteRenderer), typeof(Animator), typeof(AudioSource), typeof(ParticleSystem) };
    /// <summary>
    /// Seven x positions on the chick row of scene2, used to place the first seven chicks and,
    /// shifted by 0.3, as their drop points.
    /// </summary>
    static readonly float[] ChickSlots = { -4.3f, -3.48f, -2.57f, -1.73f, -0.91f, -0.08f, 0.78f };

    /// <summary>
    /// Every test starts from scene number 0, so NextLoads proves that the scene set the number
    /// itself.
    /// </summary>
    public NuggetLinePart1Tests() => LoadingScene.SceneNumber = 0;

    /// <summary>The camera, "main" with the scene's script, the props, the buttons ("name:message") and "next", on but out of view.</summary>
    static GameObject Scene<T>(string props, string buttons, string camera = "Main Camera")
    {
        MakeCamera(camera);
        var main = Make("main", typeof(T));
        MakeAll(props, Parts);
        // Splitting on ':' gives the name and then the message; for "foodp:pack1", the button
        // foodp sends pack1 to main.
        foreach (var pair in buttons.Split('|'))
            MakeButton(pair.Split(':')[0], main, pair.Split(':')[1]).transform.position = new Vector3(-6, 4, 0);
        // "next" is the only button made with the extra true argument; NextLoads waits for the
        // scene to move it to y = -2.6.
        MakeButton("next", main, "next1", true).transform.position = new Vector3(-6, 6, 0);
        return main;
    }

    /// <summary>A draggable piece, locked (collider off) until the scene unlocks it.</summary>
    static void Piece(string name, float x, float y, GameObject parent = null)
    {
        var go = Make(name, parent, typeof(BoxCollider), typeof(Animator), typeof(SpriteRenderer), typeof(Drag));
        // Drop polls this collider as the sign that the scene has unlocked the piece.
        go.GetComponent<BoxCollider>().enabled = false;
        go.transform.localPosition = new Vector3(x, y, 0);
    }

    /// <summary>A drop target: a strip of the given width, with the Rigidbody that makes its triggers fire.</summary>
    static GameObject Target<T>(string name, float x, float y, float width)
    {
        var go = Make(name, typeof(BoxCollider), typeof(Rigidbody), typeof(T));
        go.transform.position = new Vector3(x, y, 0);
        // Only the x size comes from width; in scene1, a strip 4.5 wide at x 10.2 spans 7.95 to
        // 12.45.
        go.GetComponent<BoxCollider>().size = new Vector3(width, 1, 1);
        return go;
    }

    static void WaitFor(Func<bool> done, float within, string what)
    {
        // The limit is in game seconds summed from Time.deltaTime, not in frames; if done is
        // already true, no frame runs.
        for (float t = 0; !done(); t += Time.deltaTime)
        {
            Assert.True(t < within, what);
            Host.Frame();
        }
    }

    static GameObject Find(string name) => GameObject.Find(name);
    /// <summary>
    /// Shown reads the SpriteRenderer's enabled flag, not the object's active state, so a hidden
    /// prop can still be found by GameObject.Find.
    /// </summary>
    static bool Shown(string name) => Find(name).GetComponent<SpriteRenderer>().enabled;
    static bool Armed(string name) => Find(name).GetComponent<tk2dButton>().enabled && Find(name).GetComponent<Animator>().enabled;

    /// <summary>Waits until the scene arms the button, then presses it.</summary>
    static void Press(string name)
    {
        WaitFor(() => Armed(name), 20, name + " is never armed");
        Host.Click(name);
    }

    /// <summary>Waits until the scene unlocks the piece, then drags it to the point.</summary>
    static void Drop(string name, float x, float y)
    {
        WaitFor(() => Find(name).GetComponent<BoxCollider>().enabled, 10, name + " is never unlocked");
        Host.Drag(Find(name), new Vector3(x, y, 0));
    }

    /// <summary>Waits for "next" to slide in, presses it and checks the loading scene with the scene number.</summary>
    static void NextLoads(int scene)
    {
        WaitFor(() => Math.Abs(Find("next").transform.position.y + 2.6f) < 0.001f, 10, "next never slides in");
        Host.Click("next");
        Assert.Equal("LoadingScene", Host.Loads.Last());
        Assert.Equal(scene, LoadingScene.SceneNumber);
    }

    // scene1: the hen and the eggs.

    static void Scene1()
    {
        // scene1 uses a camera named tk2dCamera, and the test later expects it to have panned to x
        // = 9.44.
        Scene<scene1>("calbtn|hit|hit1|foodp1|food-p|drop|foodb|foodb1|foodb2|ball1|ball2|ball3|ball4|comp|com|com1|hensound|close-eye|close-eye2|henn|henn1|hen-egg|belts|line|circle|circle1|circle2|circle3",
            "foodp:pack1|onb:onb1", "tk2dCamera");
        // foodp1 starts hidden so the tests can tell when a press of foodp shows it.
        Find("foodp1").GetComponent<SpriteRenderer>().enabled = false;
        Find("henn").transform.position = new Vector3(-3, 0, 0);
        for (int i = 0; i < 4; i++) Piece(i == 0 ? "egg" : "egg" + i, 8.5f + 1.1f * i, 0.5f);
        Target<collider1>("collider", 10.2f, -2f, 4.5f);
    }

    static void FeedTheHen()
    {
        Press("foodp");
        // Feeding is slow: up to 60 s are allowed for the first egg to unlock.
        WaitFor(() => Find("egg").GetComponent<BoxCollider>().enabled, 60, "the hen never leaves the egg");
    }

    [Fact]
    public void Scene1FeedsTheHenCollectsTheEggsInOrderAndLoadsSceneTwo()
    {
        Scene1();
        FeedTheHen();
        AssertAt(3.05f, -1.42f, Find("foodp1"));
        Assert.False(Shown("ball1") || Shown("ball2") || Shown("ball3") || Shown("ball4"));
        Assert.Equal(9.44f, Find("tk2dCamera").transform.position.x, 2);
        AssertAt(17f, -1.05f, Find("henn"));

        string[] eggs = { "egg", "egg1", "egg2", "egg3" };
        foreach (var egg in eggs) Drop(egg, 10.2f, -1.8f);
        WaitFor(() => Armed("onb"), 2, "onb is not armed after the fourth egg");
        Host.Run(1f);
        // Each egg ends at its own belt slot at y = -2, not at the drop point.
        float[] slots = { 8.56f, 9.59f, 10.73f, 11.8f };
        for (int i = 0; i < 4; i++) AssertAt(slots[i], -2f, Find(eggs[i]));

        Press("onb");
        // After 3.2 s of belt motion the first egg has gone from 8.56 to 14.7, and the belt sound
        // has stopped.
        Host.Run(3.2f);
        Assert.Equal(14.7f, Find("egg").transform.position.x, 2);
        Assert.False(Find("belts").GetComponent<AudioSource>().isPlaying);
        NextLoads(2);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
    }

    [Fact]
    public void ALockedButtonDoesNothingAndAnEggOutOfTurnIsNotTaken()
    {
        Scene1();
        Host.Run(0.5f);
        // foodp is clicked without waiting for it to be armed; it must be ignored, so foodp1 stays
        // hidden and calbtn stays silent.
        Host.Click("foodp");
        Host.Run(2f);
        Assert.False(Shown("foodp1"));
        Assert.False(Find("calbtn").GetComponent<AudioSource>().isPlaying);

        FeedTheHen();
        // onb is pressed too early and egg1 is dropped before egg, and neither is taken: the belt
        // stays silent, egg1 is back at 9.6, 0.5 with its Drag, and egg2 stays locked.
        Host.Click("onb");
        Host.Drag(Find("egg1"), new Vector3(10.2f, -1.8f, 0));
        Host.Run(1f);
        Assert.False(Find("belts").GetComponent<AudioSource>().isPlaying);
        AssertAt(9.6f, 0.5f, Find("egg1"));
        Assert.NotNull(Find("egg1").GetComponent<Drag>());
        Assert.False(Find("egg2").GetComponent<BoxCollider>().enabled);
    }

    // scene2: the hatchery.

    static GameObject Scene2()
    {
        // The props include begg, han1, hann1 through begg7, han8, hann8; the i == 0 case gives
        // "begg" with no number.
        var main = Scene<scene2>("belts|calbtn|hit|comp|com|hand|handd|line|miror|blight|rlight|layzer|needle|bar-ball|csound|big|bchick7 (1)|"
            + string.Join("|", Enumerable.Range(0, 8).Select(i => $"begg{(i == 0 ? "" : i)}|han{i + 1}|hann{i + 1}")),
            "bon:bon1|boff:boff1|onh:onh1|offh:offh1|bon1:bon11|boff1:boff11");
        Find("line").transform.position = new Vector3(0, -3, 0);
        // egg1 to egg8 are children of line, at local x 0.1, 0.7 and so on up to 4.3.
        for (int i = 1; i <= 8; i++) Piece("egg" + i, 0.6f * i - 0.5f, 0, Find("line"));
        for (int i = 0; i < 8; i++) Piece(i == 0 ? "bchick" : "bchick" + i, i < 7 ? ChickSlots[i] : 1.6f, 1.5f);
        Target<collider2>("collider", -0.65f, -0.07f, 3f);
        // collidera, 6 wide around x -1.76, covers every chick drop point from -4.0 to 1.08, but
        // it starts with its collider off.
        Target<collider3>("collidera", -1.76f, -1.97f, 6f).GetComponent<BoxCollider>().enabled = false;
        return main;
    }

    /// <summary>The belt, the eight eggs onto the tray, the hatch, and seven chicks dropped near their places.</summary>
    static void Hatch()
    {
        Press("bon");
        Press("boff");
        for (int i = 1; i <= 8; i++) Drop("egg" + i, -0.65f, -0.07f);
        Press("onh");
        Press("offh");
        // Each chick is dropped 0.3 to the right of its slot at y = -1.8, and is later expected
        // exactly at its slot at y = -1.97.
        for (int i = 0; i < 7; i++) Drop(i == 0 ? "bchick" : "bchick" + i, ChickSlots[i] + 0.3f, -1.8f);
    }

    [Fact]
    public void Scene2HatchesTheEggsCountsSevenChicksAndLoadsSceneThree()
    {
        var main = Scene2();
        Hatch();
        WaitFor(() => Armed("bon1"), 10, "the reveal never arms bon1");
        // The count of seven is kept in GameManager.Instance, as is the ind_ch flag.
        Assert.Equal(7, GameManager.Instance.counter);
        Assert.True(GameManager.Instance.ind_ch);
        Assert.Same(main.transform, Find("egg1").transform.parent);
        AssertAt(0.35f, 0.25f, Find("egg1"));
        AssertAt(-1.66f, -0.39f, Find("egg8"));
        Assert.False(Shown("egg1"));
        AssertAt(-4.3f, -1.97f, Find("bchick"));
        AssertAt(0.78f, -1.97f, Find("bchick6"));
        Assert.True(Shown("hann1") && !Shown("han1"));
        Host.Run(0.3f);
        AssertAt(-2.52f, 0.35f, Find("bchick7"));

        Press("bon1");
        Press("boff1");
        NextLoads(3);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
    }

    [Fact]
    public void ASecondVisitToTheHatcheryCountsTheChicksAfresh()
    {
        // A counter of 7 left from an earlier visit must not carry over: after the hatch it reads
        // 7 again, not 14.
        GameManager.Instance.counter = 7;
        Scene2();
        Hatch();
        WaitFor(() => Armed("bon1"), 10, "the reveal never arms bon1");
        Assert.Equal(7, GameManager.Instance.counter);
    }

    // scene3: the machine pass, twice.

    static void Scene3() =>
        Scene<scene3>("calbtn|hit|belts|line|c3|comp|com|c2|lights|msound|lweel|rweel|eweel|needle|b1|b2|on|on1|on2|on3|on5|ff|fff",
            "bon:bon1|boff:boff1|mon:mon1|moff:moff1|bbon:bbon1|bboff:bboff1");

    static void Pass()
    {
        // One pass presses these six buttons in this fixed order, each as soon as it is armed.
        foreach (var button in new[] { "bon", "boff", "mon", "moff", "bbon", "bboff" }) Press(button);
        Host.Run(0.3f);
    }

    [Fact]
    public void Scene3RunsTheMachineTwiceOnEveryVisitThenLoadsSceneFour()
    {
        // scene3 reloads itself after its first pass, so the loader is given Scene3 to rebuild the
        // objects.
        Host.Scenes["scene3"] = Scene3;
        for (int visit = 0; visit < 2; visit++)
        {
            // The hatchery opens and its "next" leads on to the machine; GameManager is kept across the loads.
            Scene2();
            Host.Frame();
            Host.Click("next");
            // Loads is cleared so that each visit's loads are checked from empty.
            Host.Loads.Clear();
            Scene3();
            Pass();
            // num counts the passes: 1 after the first pass, which reloads scene3, and 2 after the
            // second, which leads on to scene 4.
            Assert.Equal(1, GameManager.Instance.num);
            Assert.Equal(new object[] { "scene3" }, Host.Loads);

            Pass();
            Assert.Equal(2, GameManager.Instance.num);
            Host.Run(3f);
            AssertAt(-1.05f, 0, Find("c3"));
            AssertAt(6.22f, 0, Find("c2"));
            Assert.True(Shown("on") && Shown("on5"));
            NextLoads(4);
            Assert.Equal(new object[] { "scene3", "LoadingScene" }, Host.Loads);
        }
    }

    // scene4: peel, cut and wash.

    [Fact]
    public void Scene4PeelsCutsAndWashesThenLoadsSceneFive()
    {
        Scene<scene4>("ff|fff|belts|calbtn|hit|line|skin|comp|com|moving|skiner|shav|skinn|skin1|skin2|skin3|skin4|cuter|cutt|cutsound|4|5|2|machine|water|showsound|pieces",
            "bon:bon1|boff:boff1|skin-btn:skin1|cut-btn:cut1|wash-btn:wash1|bon1:bon2|boff1:boff2");
        // pieces starts at x = 12 and is expected at 17 once boff1 is pressed.
        Find("pieces").transform.position = new Vector3(12, 0, 0);
        Press("bon");
        Press("boff");
        AssertAt(-1.49f, 0, Find("skin"));

        Press("skin-btn");
        // From 2.9 s on, the four skin layers flash in turn, one a second: each is shown, then
        // gone 0.2 s later.
        Host.Run(2.9f);
        for (int k = 1; k <= 4; k++)
        {
            Assert.True(Shown("skin" + k));
            Host.Run(0.2f);
            Assert.False(Shown("skin" + k));
            Host.Run(0.8f);
        }

        Press("cut-btn");
        Press("wash-btn");
        Press("bon1");
        AssertAt(7.7f, -1.4f, Find("4"));
        AssertAt(2.58f, -1.4f, Find("5"));
        AssertAt(6.12f, -1.4f, Find("2"));
        AssertAt(0.016f, 4f, Find("wash-btn"));

        Press("boff1");
        AssertAt(0, 5.2f, Find("machine"));
        AssertAt(17f, 0, Find("pieces"));
        NextLoads(5);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
    }

    // scene5: the mincer.

    /// <summary>Builds the mincer, runs its first belt and drops the four pieces onto "collider".</summary>
    static void Scene5()
    {
        // The counts give bon to bon5 and boff to boff5, and mon to mon3 and moff to moff3; pairs
        // chain as "bon:bon1", "bon1:bon2".
        var buttons = new[] { (name: "bon", count: 6), (name: "boff", count: 6), (name: "mon", count: 4), (name: "moff", count: 4) }
            .SelectMany(b => Enumerable.Range(0, b.count).Select(i => $"{b.name}{(i == 0 ? "" : i)}:{b.name}{i + 1}"));
        Scene<scene5>("ff|fff|belts|calbtn|hit|line|pieces|comp|com|msound|qeema-strip|q1|q2|q3|q4|s1|s2|s3|s4|ss", string.Join("|", buttons));
        // The four mince strips start at zero scale and are expected at y scale 1 at the end.
        for (int i = 1; i <= 4; i++) Find("q" + i).transform.localScale = new Vector3(0, 0, 1);
        Find("ss").transform.position = new Vector3(11, 0, 0);
        for (int i = 1; i <= 4; i++) Piece($"{i}{i}", -4.1f + 1.1f * i, -1.5f);
        Target<collider4>("collider", -0.55f, 1.8f, 2.5f);
        Press("bon");
        Press("boff");
        foreach (var piece in new[] { "11", "22", "33", "44" }) Drop(piece, -0.55f, 1.8f);
    }

    /// <summary>Round r: belt on (bon r), belt off (boff r), mincer on and off (mon, moff, then mon1, moff1...).</summary>
    static void Rounds(int count)
    {
        for (int r = 1; r <= count; r++)
            foreach (var button in new[] { "bon" + r, "boff" + r, "mon" + (r == 1 ? "" : "" + (r - 1)), "moff" + (r == 1 ? "" : "" + (r - 1)) })
                Press(button);
    }

    [Fact]
    public void Scene5MincesFourPiecesThenLoadsSceneSix()
    {
        Scene5();
        WaitFor(() => Armed("bon1"), 2, "bon1 is not armed after the fourth piece");
        Host.Run(0.5f);
        AssertAt(-3.43f, 0, Find("pieces"));
        AssertAt(-1.24f, 1.75f, Find("11"));
        AssertAt(-0.6f, 1.74f, Find("22"));
        AssertAt(-0.47f, 1.94f, Find("33"));
        AssertAt(0.14f, 1.69f, Find("44"));

        Rounds(4);
        Press("bon5");
        Press("boff5");
        for (int i = 1; i <= 4; i++)
        {
            Assert.Equal(1f, Find("q" + i).transform.localScale.y, 3);
            Assert.Equal(0f, Find($"{i}{i}").transform.localScale.x, 3);
        }
        AssertAt(7.6f, 0, Find("s1"));
        AssertAt(2.25f, 0, Find("s4"));
        AssertAt(17f, 0, Find("ss"));
        NextLoads(6);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
    }

    [Fact]
    public void TheThirdMincerStopPlaysTheClickSound()
    {
        Scene5();
        // Three rounds end on moff2, and that press is expected to leave the calbtn sound playing.
        Rounds(3);
        Assert.True(Find("calbtn").GetComponent<AudioSource>().isPlaying);
    }
}
