/*
 * Plays scenes six to ten of the nugget line on objects built by hand. Scene<T> puts the script on
 * an object named after its type, gives every prop audio, particles, a sprite and an animator, and
 * wires each "button:message" pair to the holder; Piece and Target add locked drag pieces and
 * colliderN targets. Press and Place advance the game only once the scene has armed a button or a
 * collider, each waiting at most 15 game seconds. Leaves checks the scene number and that
 * LoadingScene was loaded. The string tables list each scene's buttons in the order they must be
 * pressed.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The chicken-nugget line, part 2 (scene6 to scene10 with collider5 to collider7): each scene is
/// built by the names its scripts look up, its tk2dButtons wired as "button:message" and locked
/// until the chain arms them, then played to its end.
/// </summary>
public class NuggetLinePart2Tests : HostTest
{
    /// <summary>
    /// Every prop gets these four components, whichever of them the scene script uses.
    /// </summary>
    static readonly Type[] Plain = { typeof(AudioSource), typeof(ParticleSystem), typeof(SpriteRenderer), typeof(Animator) };

    // scene6: one round of buttons a tray; the fourth round ends by arming "next".
    static readonly string[] Rounds6 =
    {
        "bon:bon1 boff:boff1 ons:ons1 offs:offs1 bon1:bon2 boff1:boff2 onc:onc1 offc:offc1 bon2:bon3 boff2:boff3 oncc:oncc1 offcc:offcc1 bon3:bon4 boff3:boff4 onp:onp1 offp:offp1 bon4:bon5 boff4:boff5",
        "bona:bona1 boffa:boffa1 onsa:ons11 offsa:offs11 bonb:bonb1 boffb:boffb1 onca:onc11 offca:offc11 bonc:bonc1 boffc:boffc1 oncca:oncc11 offcca:offcc11 bond:bond1 boffd:boffd1 onpa:onp11 offpa:offp11 bone:bone1 boffe:boffe1",
        "bonaa:bona11 boffaa:boffa11 onsb:ons111 offsb:offs111 bonbb:bonb11 boffbb:boffb11 oncb:onc111 offcb:offc111 boncc:bonc11 boffcc:boffc11 onccb:oncc111 offccb:offcc111 bondd:bond11 boffdd:boffd11 onpb:onp111 offpb:offp111 bonee:bone11 boffee:boffe11",
        "bonaaa:bona111 boffaaa:boffa111 onsc:ons1111 offsc:offs1111 bonbbb:bonb111 boffbbb:boffb111 oncd:onc1111 offcd:offc1111 bonccc:bonc111 boffccc:boffc111 onccc:oncc1111 offccc:offcc1111 bonddd:bond111 boffddd:boffd111 onpc:onp1111 offpc:offp1111 boneee:bone111 boffeee:boffe111",
    };

    /// <summary>
    /// Space-separated pairs for scene8, in press order; a message need not share its button's
    /// name, as handlef sends honf.
    /// </summary>
    const string Line8 =
        "bon:bon1 boff:boff1 handlef:honf handlefoff:hofff bona:bon11 boffa:boff11 handles:hons handlesoff:hoffs bonb:bon111 boffb:boff111 wheel:weelon wheeloff:weeloff bonc:bon1111 boffc:boff1111 " +
        "bond:bon2 boffd:boff2 whel:whel1 whelo:whelo1 bone:bon22 boffe:boff22 weelk:weelk1 weelko:weelko1 bong:bon222 boffg:boff222 weelc:weelc1 weelco:weelco1 bonh:bon2222 boffh:boff2222 " +
        "boni:bon3 boffi:boff3 weelch:weelch1 weelcho:weelcho1 bonj:bon33 boffj:boff33 weelm:weelm1 weelmo:weelmo1 bonk:bon333 boffk:boff333 weelt:weelt1 weelto:weelto1 bonl:bon3333 boffl:boff3333 " +
        "ovanb:ovanb1 bonx:bonx1 boffx:boffx1";

    /// <summary>
    /// Each test starts from -1, so the scene numbers that Leaves checks were set by the scene
    /// under test.
    /// </summary>
    public NuggetLinePart2Tests() => LoadingScene.SceneNumber = -1;

    /// <summary>The scene's script on its holder, its plain objects, and its locked buttons wired to it.</summary>
    static T Scene<T>(string things, string wiring) where T : MonoBehaviour
    {
        var holder = Make(typeof(T).Name, typeof(T));
        MakeAll(things, Plain);
        // For "oilb:b1", the button oilb sends b1 to the holder.
        foreach (var pair in wiring.Split(' '))
            MakeButton(pair.Split(':')[0], holder, pair.Split(':')[1]);
        return holder.GetComponent<T>();
    }

    /// <summary>
    /// Keeps only the button names: "bon:bon1 boff:boff1" becomes "bon boff", ready for Press.
    /// </summary>
    static string Buttons(string wiring) => string.Join(" ", wiring.Split(' ').Select(pair => pair.Split(':')[0]));

    static void At(string name, float x, float y) => GameObject.Find(name).transform.position = new Vector3(x, y, 0);

    /// <summary>A piece the player drags, locked (its collider off) until the scene arms it.</summary>
    static void Piece(string name, float x, float y)
    {
        // Here the pieces carry the Rigidbody and the targets do not.
        var go = Make(name, Plain.Concat(new[] { typeof(BoxCollider), typeof(Rigidbody), typeof(Drag) }).ToArray());
        go.transform.position = new Vector3(x, y, 0);
        go.GetComponent<BoxCollider>().enabled = false;
    }

    /// <summary>An object holding a colliderN script, its collider off until the scene arms it.</summary>
    static void Target<T>(string name, float x, float y) where T : MonoBehaviour
    {
        var go = Make(name, typeof(BoxCollider), typeof(T));
        go.transform.position = new Vector3(x, y, 0);
        go.GetComponent<BoxCollider>().enabled = false;
    }

    static void WaitFor(Func<bool> armed, string what)
    {
        // The limit is 15 game seconds from the call, read from Time.time; the wait fails once
        // Time.time passes end while armed is still false.
        float end = Time.time + 15;
        while (!armed()) { Assert.True(Time.time < end, what + " was never armed"); Host.Frame(); }
    }

    /// <summary>Presses each button in turn, as soon as the chain has armed it.</summary>
    static void Press(string buttons)
    {
        foreach (var name in buttons.Split(' '))
        {
            // The button is looked up before waiting, so it must already exist while it is locked.
            var button = GameObject.Find(name).GetComponent<tk2dButton>();
            WaitFor(() => button.enabled, name);
            Host.Click(name);
        }
    }

    /// <summary>Drags the piece onto the target once the scene has armed the piece's collider.</summary>
    static void Place(string piece, string target)
    {
        var go = GameObject.Find(piece);
        WaitFor(() => go.GetComponent<BoxCollider>().enabled, piece);
        // The piece is dragged to the target's position, whatever the target's collider size.
        Host.Drag(go, GameObject.Find(target).transform.position);
    }

    static void Leaves(string button, int sceneNumber)
    {
        Press(button);
        // The number is checked right after the press, so the scene must set it during that same
        // click.
        Assert.Equal(sceneNumber, LoadingScene.SceneNumber);
        Assert.Equal("LoadingScene", Host.Loads.Last());
    }

    static void AssertScale(float x, float y, string name)
    {
        Assert.Equal(x, GameObject.Find(name).transform.localScale.x, 2);
        Assert.Equal(y, GameObject.Find(name).transform.localScale.y, 2);
    }

    static float Alpha(string name) => GameObject.Find(name).GetComponent<SpriteRenderer>().color.a;

    static void Scene6()
    {
        MakeCamera("tk2dCamera");
        Scene<scene6>("belts|calbtn|hit|hit1|comp|com|com1|fill|saltp|cornp|breadp|msound|line|ff|fff|ffff|fffff|machine",
            string.Join(" ", Rounds6) + " next:next1");
        At("machine", 10, 2.25f);
        // pick is a child of machine at local x 5.53, so it moves with the machine.
        Make("pick", GameObject.Find("machine"), Plain).transform.localPosition = new Vector3(5.53f, 0, 0);
        // next starts at y = 3, and the scene is expected to bring it to y = -2.6 once the fourth
        // tray is done.
        At("next", 0, 3);
        for (int i = 1; i <= 4; i++)
        {
            var tray = Make("s" + i, Plain);
            // All four trays start at x = -2, each with a q layer and a b layer as children.
            tray.transform.position = new Vector3(-2, 0, 0);
            Make("q" + i, tray, Plain);
            Make("b" + i, tray, Plain);
        }
    }

    [Fact]
    public void BreadingTakesFourTraysThroughEveryStationThenNextLeavesForSceneSeven()
    {
        Scene6();
        var camera = GameObject.Find("tk2dCamera");
        var line = GameObject.Find("line");
        for (int i = 1; i <= 4; i++)
        {
            // Round i presses the eighteen buttons of Rounds6[i - 1]; afterwards tray s i is at x
            // = 20, its b layer sits at local (1.56, 0.02) fully opaque, and its q layer is
            // transparent.
            Press(Buttons(Rounds6[i - 1]));
            AssertAt(20, 0, GameObject.Find("s" + i));
            var layer = GameObject.Find("b" + i).transform;
            Assert.Same(GameObject.Find("s" + i).transform, layer.parent);
            Assert.Equal(1.56f, layer.localPosition.x, 2);
            Assert.Equal(0.02f, layer.localPosition.y, 2);
            Assert.Equal(1f, Alpha("b" + i), 0.02f);
            Assert.Equal(0f, Alpha("q" + i), 0.03f);
            // The camera is at 9.58 when each round ends; within 3 s it is back at 0 after rounds
            // one to three, but it stays put after the fourth.
            AssertAt(9.58f, 0, camera);
            Host.Run(3);
            AssertAt(i < 4 ? 0 : 9.58f, 0, camera);
        }
        // After the last tray the belt line must have moved, and must then stop: its x is
        // unchanged a second later.
        float belt = line.transform.position.x;
        Assert.NotEqual(0, belt);
        Host.Run(1);
        AssertAt(belt, 0, line);
        AssertAt(0, -2.6f, GameObject.Find("next"));
        // Every round button ends locked.
        Assert.All(Rounds6.SelectMany(round => Buttons(round).Split(' ')),
            name => Assert.False(GameObject.Find(name).GetComponent<tk2dButton>().enabled, name));
        Leaves("next", 7);
    }

    [Fact]
    public void APressOnALockedButtonDoesNothing()
    {
        Scene6();
        Host.Run(0.3f);
        // bon is clicked before it is armed; tray s1 stays at -2 and the belt is silent.
        Host.Click("bon");
        Host.Run(0.5f);
        AssertAt(-2, 0, GameObject.Find("s1"));
        Assert.False(GameObject.Find("belts").GetComponent<AudioSource>().isPlaying);

        Press("bon");
        // ons is clicked right after bon, before it is armed: no salt particles appear, though the
        // tray has started to move.
        Host.Click("ons");
        Host.Run(1);
        Assert.False(GameObject.Find("saltp").GetComponent<ParticleSystem>().isPlaying);
        Assert.True(GameObject.Find("s1").transform.position.x > -2);
    }

    [Fact]
    public void FryingAndBoxingPourTheOilFryFourPiecesAndBoxThemThenNextLeavesForSceneTen()
    {
        MakeCamera();
        Scene<scene7>("calbtn|hit|cap|oill|fill|oilp|comp|com|aag|lights|fire|belts|line|nn|nn1|Steam|frying|onb-l|onb-l1|on-bl2|moving|box1|box2|front|cutsound|main|line1|o2|o21|o22|o23|s1|s2|s3|s4",
            "oilb:b1 son:son1 bon:bon1 boff:boff1 bon1:bon11 boff1:boff11 soff:soff1 mon:mon1 pic:pic1 bongo:bongo1 boffgo:boffgo1 next:next1");
        // next is enabled from the start here, so only its slide to y = -2.6 shows that the scene
        // is done.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        At("next", 0, 3);
        At("pic", 6, 0.2f);
        At("box2", 2.74f, 0);
        for (int i = 1; i <= 4; i++) { At("s" + i, 0.9f, 0.1f); Piece("n" + i, -8 + i, -3); }
        Target<collider5>("collider", 3, 2);
        // bannerShown, set true before the first frame, is expected to be false after it.
        ElneRexAds.bannerShown = true;
        Host.Frame();
        Assert.False(ElneRexAds.bannerShown);

        Press("oilb son");
        Assert.True(GameObject.Find("fire").GetComponent<SpriteRenderer>().enabled);
        AssertAt(6, 1.78f, GameObject.Find("oilb"));
        Assert.Equal(0f, GameObject.Find("oilb").transform.eulerAngles.z, 1);
        AssertScale(1.14f, 1.14f, "oilp");
        Press("bon boff");
        // The pieces go in pairs, n2 before n1 and then n4 before n3, each pair after a belt run.
        Place("n2", "collider");
        Place("n1", "collider");
        Press("bon1 boff1");
        Place("n4", "collider");
        Place("n3", "collider");
        Press("soff");
        Assert.False(GameObject.Find("fire").GetComponent<SpriteRenderer>().enabled);
        Assert.False(GameObject.Find("frying").GetComponent<AudioSource>().isPlaying);
        // Each fried piece is expected at its own place, at half scale and hidden.
        var fried = new[] { ("n1", -4.15f, -0.01f), ("n2", -3.41f, 0.04f), ("n3", -7.07f, -0.33f), ("n4", -6.33f, -0.29f) };
        foreach (var (piece, x, y) in fried)
        {
            AssertAt(x, y, GameObject.Find(piece));
            AssertScale(0.5f, 0.5f, piece);
            Assert.False(GameObject.Find(piece).GetComponent<SpriteRenderer>().enabled);
        }
        Press("mon pic bongo boffgo");
        Host.Run(3);
        for (int i = 1; i <= 4; i++)
        {
            AssertAt(6.2f, -2.09f, GameObject.Find("s" + i));
            Assert.True(GameObject.Find("s" + i).GetComponent<Animator>().enabled);
        }
        AssertAt(6.2f, 0, GameObject.Find("box2"));
        AssertAt(0, -2.6f, GameObject.Find("next"));
        Leaves("next", 10);
    }

    [Fact]
    public void ThePizzaLineTopsThreePlatesAndBakesTheFourthThenNextLeavesForSceneNine()
    {
        MakeCamera();
        Scene<scene8>("belts|calbtn|hit|comp|com|fill|line|plate|plate1|plate2|flourp|flour|saltp|waterp|waterp1|showsound|waterr|machine|machine1|machine2|msound|mixing|wheel-1|dof|flour1|waterr1|" +
            "kechp|kech|cheep|chee|tPS2|chickn|chickn1|chickn2|chickn3|chickn4|chickn5|chickn6|chickn7|tPS1|mshrooms|mshrooms1|mshrooms2|mshrooms3|mshrooms4|tPS|tomato|tomato1|tomato2|tomato3|tomato4|" +
            "moving|ovan|ovan-door|lights|Steam|frying|onb-l|onb-l1|on-bl2",
            Line8 + " ovanon:ovanon1 ovanoff:ovanoff1 bony:bony1 boffy:boffy1 next:next1");
        foreach (var plate in new[] { "plate", "plate1", "plate2" }) At(plate, -5, -1);
        At("machine", 0, 2.26f);
        At("machine1", 0, 8);
        At("machine2", 0, 8);
        At("ovanb", -8, 0);
        At("ovan", 8, 0);
        At("next", 0, 3);
        // These layers start at 0.1 scale; by the end, flour and waterr have grown only in y, kech
        // to 1.2 and chee to 1.
        foreach (var layer in new[] { "flour", "waterr", "kech", "chee" }) GameObject.Find(layer).transform.localScale = new Vector3(0.1f, 0.1f, 1);
        Piece("plate3", -5, -1);
        Piece("pizza-ovan", 0.06f, -0.84f);
        // Both targets use collider6: plate3 goes onto collider and pizza-ovan onto collider2.
        Target<collider6>("collider", 0, -1);
        Target<collider6>("collider2", 3, -3);

        Press(Buttons(Line8));
        Place("plate3", "collider");
        Press("ovanon ovanoff");
        Place("pizza-ovan", "collider2");
        Press("bony boffy");
        // Positions are checked 3 s after next is armed.
        WaitFor(() => GameObject.Find("next").GetComponent<tk2dButton>().enabled, "next");
        Host.Run(3);
        foreach (var plate in new[] { "plate", "plate1", "plate2" }) AssertAt(7, -1, GameObject.Find(plate));
        AssertScale(0.1f, 1, "flour");
        AssertScale(0.1f, 1, "waterr");
        AssertScale(1.2f, 1.2f, "kech");
        AssertScale(1, 1, "chee");
        Assert.Equal(0f, GameObject.Find("flour1").transform.localScale.y, 2);
        Assert.True(GameObject.Find("chickn7").GetComponent<Animator>().enabled && GameObject.Find("mshrooms4").GetComponent<Animator>().enabled && GameObject.Find("tomato4").GetComponent<Animator>().enabled);
        foreach (var machine in new[] { "machine", "machine1", "machine2" }) AssertAt(0, 8, GameObject.Find(machine));
        AssertAt(-4.18f, 0, GameObject.Find("ovanb"));
        AssertAt(0.5f, 0, GameObject.Find("ovan"));
        AssertAt(0.06f, -0.84f, GameObject.Find("plate3"));
        // plate3 ends at pizza-ovan's starting spot shrunk to zero, while pizza-ovan has moved out
        // to (7, -2.1) at full scale.
        AssertScale(0, 0, "plate3");
        AssertAt(7, -2.1f, GameObject.Find("pizza-ovan"));
        AssertScale(1, 1, "pizza-ovan");
        AssertAt(0, -2.6f, GameObject.Find("next"));
        Leaves("next", 9);
    }

    static void Scene9()
    {
        MakeCamera();
        Scene<scene9>("belts|calbtn|hit|comp|com|line|pizza-tray|moving|box1|box2|front",
            "bon:bon1 boff:boff1 mon:mon1 bon1:bon11 boff1:boff11 next:next1");
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        At("next", 0, 3);
        At("pizza-tray", -3, 0);
        At("box1", 4, 0);
        At("box2", 1.45f, 0);
        Piece("ready-pizza", -5, -3);
        Target<collider7>("collider", 1.45f, 0.5f);
    }

    [Fact]
    public void BoxingThePizzaReloadsTheSceneUntilFourAreBoxedThenNextLeavesForSceneTen()
    {
        // scene9 reloads itself after each box, so the loader rebuilds it with Scene9.
        Host.Scenes["scene9"] = Scene9;
        Scene9();
        for (int run = 1; run <= 4; run++)
        {
            Press("bon boff mon");
            Place("ready-pizza", "collider");
            AssertAt(1.45f, 0, GameObject.Find("box1"));
            Press("bon1 boff1");
            Host.Run(2);
            Assert.Equal(run, GameManager.Instance.num);
            // Each run adds one to num, but the loads stop at three: the fourth run leaves scene9
            // in place for next.
            Assert.Equal(Enumerable.Repeat((object)"scene9", Math.Min(run, 3)), Host.Loads);
        }
        Host.Run(1);
        AssertAt(2.62f, 0.23f, GameObject.Find("ready-pizza"));
        AssertAt(7.5f, 0, GameObject.Find("box2"));
        AssertAt(7.5f, 0, GameObject.Find("pizza-tray"));
        AssertAt(0, -2.6f, GameObject.Find("next"));
        Leaves("next", 10);
    }

    static scene10 Scene10()
    {
        MakeCamera("tk2dCamera");
        var scene = Scene<scene10>("tyre|tyre1|bust|bus|comp|com1|calbtn|hit", "home:home1");
        GameObject.Find("home").GetComponent<tk2dButton>().enabled = true;
        At("home", 0, 3);
        At("bus", 3, -1);
        // prev_btn is a uGUI Button that calls prev_Button; it starts hidden and is expected to be
        // shown once the bus arrives.
        scene.prev_btn = Make("prev_btn", typeof(Button));
        scene.prev_btn.GetComponent<Button>().onClick.AddListener(scene.prev_Button);
        scene.prev_btn.SetActive(false);
        return scene;
    }

    [Fact]
    public void TheBusDrivesHomeThenHomeAndTheBackButtonLeaveForTheirScenes()
    {
        Scene10();
        Host.Run(4);
        AssertAt(10, -1, GameObject.Find("bus"));
        float before = GameObject.Find("tyre").transform.eulerAngles.z;
        Host.Frame();
        // The tyre turns by -5 degrees in one frame; adding 540, taking the value mod 360 and
        // subtracting 180 wraps the difference into -180..180, so a turn from 2 to 357 also reads
        // as -5.
        Assert.Equal(-5f, (GameObject.Find("tyre").transform.eulerAngles.z - before + 540) % 360 - 180, 1);
        Host.Run(6.2f);
        AssertAt(19, -1, GameObject.Find("bus"));
        AssertAt(9.54f, 0, GameObject.Find("tk2dCamera"));
        AssertAt(0, -2.6f, GameObject.Find("home"));
        Assert.True(GameObject.Find("prev_btn").activeSelf);
        // home leads to scene 26.
        Leaves("home", 26);

        var scene = Scene10();
        Host.Frame();
        // Clicking prev_btn while it is still inactive leaves SceneNumber at 26 from the home
        // press; once the button is shown after 10.2 s, a click sets 25.
        Host.Click(scene.prev_btn);
        Assert.Equal(26, LoadingScene.SceneNumber);
        Host.Run(10.2f);
        Host.Click(scene.prev_btn);
        Assert.Equal(25, LoadingScene.SceneNumber);
        // Each run of scene10 adds one LoadingScene load: one for home and one for prev_btn.
        Assert.Equal(new object[] { "LoadingScene", "LoadingScene" }, Host.Loads);
    }
}
