/*
 * Drives the burger kitchen and feeding scenes through the test host. Each constructor builds the
 * objects the scene scripts read; each test then clicks step and choice buttons, drags pieces onto
 * the pan or serving spot, runs time, and checks positions, colliders, sounds, particles and
 * shading. Kitchen timing rests on Tap and At: Tap records Time.time after a click, and each later
 * At runs the host up to that many seconds past it, so a test's checks form one timeline.
 * GridPlay.isvalue is static, so tests set it or click a shape before relying on it. Piece is
 * shared with the feeding tests, which read the same sound and smoke children.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The burger kitchen as its scene joins the scripts: GridPlay's steps and choices are clicked
/// through their colliders, each piece carries its Drag_* or Draw_* script beside Drag_burger1 and
/// a Rigidbody, the pan "Tawa1" is tagged "ChangeColor" and the serving spot "Drag".
/// </summary>
public class BurgerKitchenTests : HostTest
{
    /// <summary>
    /// Pan is where Tawa1 is placed and Spot is where the serving object Drag is placed, so
    /// Host.Drag to these points either drops a piece on the pan or serves it.
    /// </summary>
    static readonly Vector3 Pan = new Vector3(1, 0, 0), Spot = new Vector3(-4, -3, 0);
    /// <summary>
    /// The four piece-name arrays are indexed by shape minus one and pair row by row with the
    /// scripts table in the constructor; ShapeButtons and SaladButtons are the choice buttons for
    /// the same indices.
    /// </summary>
    static readonly string[] Bottoms = { "Piece1.1", "Piece2.2", "piece3", "piece4" };
    static readonly string[] ShapeButtons = { "1-burger-shape_1", "2-burger-shape-copy_2", "3-burger-shape-copy-3", "4burger-shape-copy-4" };
    static readonly string[] Meats = { "1-chicken", "2-fish", "3-beef", "6-sheep" };
    static readonly string[] Salads = { "Salid_1", "Salid_2", "Salid_3", "salid_4" };
    static readonly string[] SaladButtons = { "Salid_Button1", "Salid_Button2", "Salid_button3", "Salid_Button4" };
    static readonly string[] Tops = { "Piece1", "Piece2", "piece3.3", "piece4.4" };

    readonly GridPlay grid;
    readonly GameObject indicator, needle, clock, cheeseLayer;
    /// <summary>
    /// Time.time at the last Tap; At counts from it, and tests that start a timeline with a drag
    /// set it directly.
    /// </summary>
    float t0;

    /// <summary>
    /// xUnit builds a fresh instance for each test, so every test starts from a newly built scene.
    /// </summary>
    public BurgerKitchenTests()
    {
        MakeCamera();
        // The step and choice buttons below send their messages to this holder, where GridPlay
        // handles them.
        var holder = Make("Kitchen", typeof(GridPlay), typeof(AudioSource));
        grid = holder.GetComponent<GridPlay>();
        grid.audio = holder.GetComponent<AudioSource>();
        grid.ketchup = Make("ketchup sound", typeof(AudioSource)).GetComponent<AudioSource>();
        grid.Chese = Make("cheese sound", typeof(AudioSource)).GetComponent<AudioSource>();
        var parties = new ParticleSystem[5];
        for (int i = 0; i < 5; i++) parties[i] = Make("party" + (i + 1), typeof(ParticleSystem)).GetComponent<ParticleSystem>();
        (grid.party1, grid.party2, grid.party3, grid.party4, grid.party5) = (parties[0], parties[1], parties[2], parties[3], parties[4]);
        grid.indicator = indicator = Make("indicator");
        // The indicator's start point: the opening test expects it at (-2.4, 1.09) after one
        // second and back near here after two.
        indicator.transform.position = new Vector3(-1, -2, 0);
        grid.needle = needle = Make("needle");
        grid.clock = clock = Make("clock");
        // The clock starts hidden; once a shape is chosen it is expected to be visible from 1.2 s
        // through 5.9 s and hidden again by 6 s.
        clock.SetActive(false);
        grid.ketchuplayer = Make("ketchup layer");
        grid.ketchuplayer.SetActive(false);
        cheeseLayer = Make("cheese layer");
        // Each '|'-separated name is found afterwards as its own object, as Cheshe_particle is
        // just below.
        MakeAll("Grid|Car|Cheshe_Sprite|Ketchup_Sprite");
        MakeAll("Cheshe_particle|Shape1 particle|shape2 particle|shape3 particle|shape4 particle|c_shape1|c_shape2|c_shape3|c_shape4|s_shape1|s_shape2|s_shape3|s_shape4", typeof(ParticleSystem));

        var cheeseStand = Make("Chese_Stand", typeof(Back_Position));
        // The cheese test expects Back_Position to stop these particles between 16.4 s and 16.6 s
        // after the tap.
        cheeseStand.GetComponent<Back_Position>().Sotpparticle = GameObject.Find("Cheshe_particle").GetComponent<ParticleSystem>();
        Make("Ketchup_Stand", typeof(Backold_Position)).GetComponent<Backold_Position>().ketchuplayer = grid.ketchuplayer;

        // The step buttons, in game order, each paired with the GridPlay message its click sends;
        // only 1-burger-shape is expected to start unlocked.
        var steps = new[] { ("1-burger-shape", "Burger_Button"), ("2-meat", "Chicken_Button"), ("3-salid", "Salid_Button"), ("4-cheese", "Chese_Button"), ("5-ketchup", "Ketchup_Button") };
        foreach (var (name, message) in steps) MakeButton(name, holder, message, true);
        grid.Burgerbtn = ButtonSet("burger buttons", ShapeButtons, "Burger_shape");
        grid.chickenbtn = ButtonSet("chicken buttons", new[] { "Chicken Hen", "Chiscken Fish", "Chicken Cow", "Chicken Sheep" }, "Chicken_Shape");
        // Reuses the chicken set, so these four buttons also send Chicken_Shape1 to
        // Chicken_Shape4; every meat choice therefore has two buttons, and all eight are expected
        // to be locked after serving.
        ButtonSet(null, new[] { "Vector Chicken 1", "Vector Chicken 2", "Vector Chicken 3", "Vector Chicken 4" }, "Chicken_Shape", grid.chickenbtn);
        grid.Salidbtn = ButtonSet("salad buttons", SaladButtons, "Salid_Shape");

        // The ChangeColor tag marks the pan; a piece dropped there is expected to fry, and to
        // darken only if it is the chosen shape.
        Make("Tawa1", typeof(BoxCollider)).tag = "ChangeColor";
        GameObject.Find("Tawa1").transform.position = Pan;
        Make("Drag", typeof(BoxCollider)).tag = "Drag";
        GameObject.Find("Drag").transform.position = Spot;

        var scripts = new[]
        {
            new[] { typeof(Draw_Burger1), typeof(Drag_Burger2), typeof(Drag_Burger3), typeof(Drag_Burger4) },
            new[] { typeof(Draw_Chicken1), typeof(Drag_Fish), typeof(Drag_Beef), typeof(Drag_Sheep) },
            new[] { typeof(Drag_Salid1), typeof(Drag_Salid2), typeof(Drag_Salid3), typeof(Drag_Salid4) },
            new[] { typeof(Drag_Piece2), typeof(Drag_Piece1), typeof(Drag_Piece3), typeof(Drag_Piece4) },
        };
        var names = new[] { Bottoms, Meats, Salads, Tops };
        // Lays out 16 pieces at x = 12 + 2 * row and y = 2 * index: the top piece4.4 (row 3, index
        // 3) starts at (18, 6).
        for (int row = 0; row < 4; row++)
            for (int i = 0; i < 4; i++)
                Piece(names[row][i], scripts[row][i], new Vector3(12 + 2 * row, 2 * i, 0), indicator, cheeseLayer);
    }

    /// <summary>A set of choice buttons, each sending its handler (prefix and 1 to 4) to GridPlay, under a set object that starts hidden.</summary>
    GameObject ButtonSet(string setName, string[] names, string handler, GameObject set = null)
    {
        set ??= Make(setName);
        for (int i = 0; i < names.Length; i++)
            MakeButton(names[i], grid.gameObject, handler + (i + 1), true).transform.SetParent(set.transform);
        // Hidden only after its buttons are parented, so the one flag shows or hides the whole
        // set.
        set.SetActive(false);
        return set;
    }

    /// <summary>
    /// A draggable piece with its script, wired as the scene does: children "drop" and "fry" hold
    /// its two sounds, "smoke" its smoke (an inactive object with a running particle system, where
    /// the script switches the object rather than the particles).
    /// </summary>
    internal static GameObject Piece(string name, Type script, Vector3 at, GameObject indicator = null, GameObject cheeseLayer = null)
    {
        // Drag_burger1 sits beside the piece's own script; a served piece is expected to lose it.
        var go = Make(name, typeof(BoxCollider), typeof(Rigidbody), typeof(SpriteRenderer), typeof(Drag_burger1), script);
        go.transform.position = at;
        // The child order is fixed: drop at 0, fry at 1, smoke at 2. Sound, Frying, Served and
        // Smoking read them by index.
        var drop = Make("drop", go, typeof(AudioSource)).GetComponent<AudioSource>();
        var fry = Make("fry", go, typeof(AudioSource)).GetComponent<AudioSource>();
        var smoke = Make("smoke", go, typeof(ParticleSystem));
        // Field names are matched case-insensitively, so a field spelled dragaudio still gets its
        // sound; indicator and cheese layer stay null when not passed, as in the feeding tests.
        var parts = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            ["Dragaudio"] = drop, ["Fryingsound"] = fry, ["indicator"] = indicator, ["Cheselayer"] = cheeseLayer,
        };
        var behaviour = go.GetComponent(script);
        // GetFields without flags lists only public fields, so a non-public field stays unset;
        // public fields whose names are not listed here are left as they are.
        foreach (var field in script.GetFields())
            if (field.Name == "smoke")
            {
                // A GameObject smoke field gets the inactive object whose particles already play,
                // so switching the object on shows smoke; any other field type gets the
                // ParticleSystem, and the object stays active.
                bool switched = field.FieldType == typeof(GameObject);
                if (switched) { smoke.GetComponent<ParticleSystem>().Play(); smoke.SetActive(false); }
                field.SetValue(behaviour, switched ? smoke : smoke.GetComponent<ParticleSystem>());
            }
            else if (parts.TryGetValue(field.Name, out var part)) field.SetValue(behaviour, part);
        return go;
    }

    static GameObject Find(string name) => GameObject.Find(name);
    static BoxCollider Collider(string name) => Find(name).GetComponent<BoxCollider>();
    static AudioSource Sound(GameObject piece, int child) => piece.transform.GetChild(child).GetComponent<AudioSource>();
    /// <summary>
    /// Frying means the fry sound (child 1) is playing; Served means the drop sound (child 0) is
    /// playing.
    /// </summary>
    static bool Frying(GameObject piece) => Sound(piece, 1).isPlaying;
    static bool Served(GameObject piece) => Sound(piece, 0).isPlaying;
    static bool Smoking(GameObject piece)
    {
        var smoke = piece.transform.GetChild(2).gameObject;
        // Smoke counts only when the object is active and its particles play, which covers both
        // wirings Piece makes.
        return smoke.activeSelf && smoke.GetComponent<ParticleSystem>().isPlaying;
    }
    /// <summary>
    /// The red channel of the sprite's colour; frying the chosen piece takes it from 1 down to
    /// about 0.6.
    /// </summary>
    static float Shade(GameObject piece) => piece.GetComponent<SpriteRenderer>().color.r;

    /// <summary>Clicks and marks the time the following At calls count from.</summary>
    void Tap(string name)
    {
        Host.Click(name);
        // Marked after the click has been handled, so At measures from then.
        t0 = Time.time;
    }

    /// <summary>Runs until this many seconds have passed since the last Tap.</summary>
    void At(float seconds) => Host.Run(t0 + seconds - Time.time);

    [Fact]
    public void KitchenOpensWithTheGridInPlaceTheLaterStepsLockedAndThePointerAndNeedleMoving()
    {
        // Set non-zero so the test can show that the scene resets it to 0 on opening.
        GridPlay.isvalue = 3;
        Host.Run(1);
        AssertAt(0.82f, -0.8092369f, Find("Grid"));
        AssertAt(0.3129913f, -1.37f, Find("Car"));
        // The first step pulses: its scale is 0.8 after one second and back to 1 after two.
        Assert.Equal(0.8f, Find("1-burger-shape").transform.localScale.x, 2);
        Assert.True(Collider("1-burger-shape").enabled);
        Assert.All(new[] { "2-meat", "3-salid", "4-cheese", "5-ketchup" }, step => Assert.False(Collider(step).enabled));
        Assert.Equal(0, GridPlay.isvalue);
        AssertAt(-2.4f, 1.09f, indicator);
        // The needle turns 60 degrees a second: 60 at 1 s and 120 at 2 s.
        Assert.Equal(60f, needle.transform.eulerAngles.z, 1);
        Host.Run(1);
        Assert.Equal(1f, Find("1-burger-shape").transform.localScale.x, 2);
        AssertAt(-1, -2, indicator, 0.1f);
        Assert.Equal(120f, needle.transform.eulerAngles.z, 1);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void ABunShapeSetsIsvalueSlidesOntoThePanParksTheOthersAndLocksTheChoicesWhileTheClockRuns(int shape)
    {
        Host.Frame();
        Host.Click("1-burger-shape");
        Assert.True(grid.Burgerbtn.activeSelf);
        Assert.False(grid.chickenbtn.activeSelf || grid.Salidbtn.activeSelf);
        // Clicking a step shows only its own choice set and plays its particle system; for the bun
        // step that is party2.
        Assert.True(grid.party2.isPlaying);

        Tap(ShapeButtons[shape - 1]);
        Assert.Equal(shape, GridPlay.isvalue);
        // Choosing a shape turns the pan's collider on before the chosen bottom slides there.
        Assert.True(Collider("Tawa1").enabled);
        At(1.1f);
        AssertAt(1.05f, 0.1f, Find(Bottoms[shape - 1]));
        // Where each unchosen bottom is expected to be parked 1.1 s after the choice, by index;
        // for shape 2, indexes 0, 2 and 3 are checked.
        var parked = new[] { new Vector3(7.76f, 4.95f), new Vector3(6.96f, 5.58f), new Vector3(7.06f, 7.28f), new Vector3(8.77f, 5.65f) };
        for (int i = 0; i < 4; i++)
            if (i != shape - 1) AssertAt(parked[i].x, parked[i].y, Find(Bottoms[i]));
        // The shape buttons are locked at 1.1 s and unlocked by 1.2 s, which is why the last
        // test's second quick click does nothing.
        Assert.All(ShapeButtons, b => Assert.False(Collider(b).enabled));
        Assert.False(clock.activeSelf);
        At(1.2f);
        Assert.All(ShapeButtons, b => Assert.True(Collider(b).enabled));
        Assert.True(clock.activeSelf);
        Assert.Equal(1f, Find("1-burger-shape").transform.localScale.x, 2);
        At(5.9f);
        Assert.True(clock.activeSelf);
        At(6);
        Assert.False(clock.activeSelf);
    }

    /// <summary>
    /// Each row gives the shape and the point its bottom is expected to snap to when served; shapes
    /// 1 and 2 share one point.
    /// </summary>
    [Theory]
    [InlineData(1, -4.423823f, 1.469226f)]
    [InlineData(2, -4.423823f, 1.469226f)]
    [InlineData(3, -4.373823f, 1.329227f)]
    [InlineData(4, -1.937438f, -0.9347278f)]
    public void TheChosenBottomFriesDarkOnThePanAndServedSnapsInAndUnlocksTheCheese(int shape, float x, float y)
    {
        var piece = Find(Bottoms[shape - 1]);
        Host.Frame();
        Host.Click("1-burger-shape");
        Tap(ShapeButtons[shape - 1]);
        At(1.1f);
        Assert.True(Frying(piece) && Smoking(piece));
        Assert.Equal(1f, Shade(piece));
        At(6);
        // The fry loop steps the shade down by 0.1 from 1; float drift ends it at 0.6.
        Assert.Equal(0.6f, Shade(piece), 2);
        Assert.False(Collider("4-cheese").enabled);

        // Serving is a drag onto the Drag-tagged spot, followed by one frame for the drop to be
        // handled.
        Host.Drag(piece, Spot);
        Host.Frame();
        // A served piece loses Drag_burger1, snaps to its point, plays its drop sound, and stops
        // frying and smoking; the indicator hides, and the cheese step unlocks and pulses to 0.8
        // within a second.
        Assert.Null(piece.GetComponent<Drag_burger1>());
        AssertAt(x, y, piece);
        Assert.True(Served(piece));
        Assert.False(Frying(piece) || Smoking(piece));
        Assert.False(indicator.activeSelf);
        Assert.True(Collider("4-cheese").enabled);
        Assert.True(Collider("Tawa1").enabled);
        Host.Run(1);
        Assert.Equal(0.8f, Find("4-cheese").transform.localScale.x, 0.02f);
    }

    [Fact]
    public void ABottomThatIsNotTheChosenShapeFriesOnThePanWithoutDarkening()
    {
        var chosen = Find("Piece2.2");
        var other = Find("piece3");
        Host.Frame();
        Host.Click("1-burger-shape");
        Tap("2-burger-shape-copy_2");
        // Only Piece2.2 was chosen; piece3 is dragged onto the pan by hand and is expected to fry
        // at full shade while the chosen piece darkens.
        Host.Drag(other, Pan);
        At(4.5f);
        Assert.True(Frying(other));
        Assert.Equal(1f, Shade(other));
        Assert.Equal(0.6f, Shade(chosen), 2);
    }

    [Fact]
    public void TheCheeseStandPoursThenBackPositionStopsTheParticlesAndSendsTheStandAwayUnlockingTheMeat()
    {
        var stand = Find("Chese_Stand");
        var particles = Find("Cheshe_particle").GetComponent<ParticleSystem>();
        Host.Frame();
        // The collider is switched on directly so this step can be tested without playing the
        // earlier ones.
        Collider("4-cheese").enabled = true;
        Tap("4-cheese");
        Assert.True(grid.party4.isPlaying);
        Assert.False(Collider("4-cheese").enabled);
        At(1);
        // From the tap: the stand is at (-5.54, 2.94) by 1 s, the particles start between 1.4 s
        // and 1.6 s, the cheese sound plays by 2.3 s, and the sprite reaches 1.4 by 0.7 at 6.6 s.
        AssertAt(-5.54f, 2.94f, stand);
        At(1.4f);
        Assert.False(particles.isPlaying);
        At(1.6f);
        Assert.True(particles.isPlaying);
        At(2.3f);
        Assert.True(grid.Chese.isPlaying);
        At(6.6f);
        Assert.Equal(1.4f, Find("Cheshe_Sprite").transform.localScale.x, 2);
        Assert.Equal(0.7f, Find("Cheshe_Sprite").transform.localScale.y, 2);
        // The particles stop between 16.4 s and 16.6 s; the meat step unlocks between 18.4 s and
        // 18.6 s while the stand is still in place, and the stand reaches (-12.87, 7.24) by 20.6
        // s.
        At(16.4f);
        Assert.True(particles.isPlaying);
        At(16.6f);
        Assert.False(particles.isPlaying);
        At(18.4f);
        Assert.False(Collider("2-meat").enabled);
        AssertAt(-5.54f, 2.94f, stand);
        At(18.6f);
        Assert.True(Collider("2-meat").enabled);
        Assert.False(grid.Chese.isPlaying);
        At(19.52f);
        Assert.Equal(0.8f, Find("2-meat").transform.localScale.x, 0.02f);
        At(20.6f);
        AssertAt(-12.87f, 7.24f, stand);
    }

    /// <summary>
    /// Chicken and cow use the first half of the set and fish and sheep the Vector buttons, so both
    /// halves are exercised.
    /// </summary>
    [Theory]
    [InlineData(1, "Chicken Hen")]
    [InlineData(2, "Vector Chicken 2")]
    [InlineData(3, "Chicken Cow")]
    [InlineData(4, "Vector Chicken 4")]
    public void AMeatChoiceSlidesOntoThePanFriesAndServedUnlocksTheKetchup(int shape, string button)
    {
        var meat = Find(Meats[shape - 1]);
        Host.Frame();
        Collider("2-meat").enabled = true;
        Host.Click("2-meat");
        Assert.True(grid.chickenbtn.activeSelf);
        Assert.False(grid.Burgerbtn.activeSelf || grid.Salidbtn.activeSelf);
        Assert.False(Collider("2-meat").enabled);

        Tap(button);
        At(1.1f);
        AssertAt(1, 0, meat);
        // Parking points of the unchosen meats, by index, 1.1 s after the choice.
        var parked = new[] { new Vector3(8.12f, 7.06f), new Vector3(5.860509f, 7.109747f), new Vector3(7.382468f, 7.358231f), new Vector3(7.320348f, 6.333237f) };
        for (int i = 0; i < 4; i++)
            if (i != shape - 1) AssertAt(parked[i].x, parked[i].y, Find(Meats[i]));
        Assert.True(Frying(meat) && Smoking(meat));
        At(4.5f);
        Assert.Equal(0.6f, Shade(meat), 2);

        Host.Drag(meat, Spot);
        Host.Frame();
        Assert.Null(meat.GetComponent<Drag_burger1>());
        AssertAt(-2.612991f, 2.11f, meat);
        Assert.False(Frying(meat) || Smoking(meat));
        // Serving meat is expected to leave the cheese layer, wired in Piece as the Cheselayer
        // field, inactive.
        Assert.False(cheeseLayer.activeSelf);
        Assert.True(Collider("5-ketchup").enabled);
        Assert.False(Collider("2-meat").enabled);
        Assert.All(new[] { "Chicken Hen", "Vector Chicken 1", "Chiscken Fish", "Vector Chicken 2", "Chicken Cow", "Vector Chicken 3", "Chicken Sheep", "Vector Chicken 4" },
            b => Assert.False(Collider(b).enabled));
        Host.Run(1);
        Assert.Equal(0.8f, Find("5-ketchup").transform.localScale.x, 0.02f);
    }

    /// <summary>
    /// The meats map to shape 0, and the bottoms and tops to their own shape number; 6-sheep has no
    /// row.
    /// </summary>
    [Theory]
    [InlineData("Piece1.1", 1)] [InlineData("Piece2.2", 2)] [InlineData("piece3", 3)] [InlineData("piece4", 4)]
    [InlineData("1-chicken", 0)] [InlineData("2-fish", 0)] [InlineData("3-beef", 0)]
    [InlineData("Piece1", 1)] [InlineData("Piece2", 2)] [InlineData("piece3.3", 3)] [InlineData("piece4.4", 4)]
    public void APieceServedWhileItStillFriesStopsDarkeningAndLeavesThePanOn(string name, int shape)
    {
        var piece = Find(name);
        Host.Frame();
        // Shows both choice sets and sets isvalue directly, so the piece can go straight to the
        // pan without step clicks.
        grid.Burgerbtn.SetActive(true);
        grid.chickenbtn.SetActive(true);
        GridPlay.isvalue = shape;
        Host.Drag(piece, Pan);
        Host.Run(2.1f);
        // The pan's collider is expected to be off while the piece fries there, and on again
        // within 3 s of serving it.
        Assert.False(Collider("Tawa1").enabled);

        Host.Drag(piece, Spot);
        Host.Frame();
        Assert.True(Served(piece));
        float shade = Shade(piece);
        Host.Run(3);
        Assert.True(Collider("Tawa1").enabled);
        // The shade read right after serving must not change, so darkening has to stop with the
        // serve.
        Assert.Equal(shade, Shade(piece));
    }

    [Fact]
    public void KetchupPoursThenBackoldPositionHidesTheLayerAndUnlocksTheSaladStepOnce()
    {
        var stand = Find("Ketchup_Stand");
        Host.Frame();
        Collider("5-ketchup").enabled = true;
        Collider("2-meat").enabled = true;
        // Both the ketchup and meat colliders are on beforehand, so the test can check that the
        // tap locks both.
        Tap("5-ketchup");
        Assert.True(grid.party5.isPlaying);
        Assert.False(Collider("5-ketchup").enabled || Collider("2-meat").enabled);
        At(1);
        AssertAt(-6.88f, 2.94f, stand);
        // From the tap: the layer shows by 1.6 s and the sound by 2.6 s; the layer hides between
        // 16.4 s and 16.6 s, the salad step unlocks between 18.4 s and 18.6 s with ketchup back at
        // scale 1, and the stand leaves by 19.6 s.
        At(1.6f);
        Assert.True(grid.ketchuplayer.activeSelf);
        At(2.6f);
        Assert.True(grid.ketchup.isPlaying);
        At(16.4f);
        Assert.True(grid.ketchuplayer.activeSelf);
        At(16.6f);
        Assert.False(grid.ketchuplayer.activeSelf);
        At(18.4f);
        Assert.False(Collider("3-salid").enabled);
        At(18.6f);
        Assert.True(Collider("3-salid").enabled);
        Assert.Equal(Vector3.one, Find("5-ketchup").transform.localScale);
        At(19.6f);
        AssertAt(-14.25f, 7.232937f, stand);

        // Clicking the salad step opens its set; a second later the step is locked again and
        // GridPlay.isparticleplay1 is false.
        Host.Click("3-salid");
        Assert.True(grid.Salidbtn.activeSelf);
        Host.Run(1);
        Assert.False(Collider("3-salid").enabled);
        Assert.False(GridPlay.isparticleplay1);
    }

    /// <summary>
    /// Each salad is paired with a different shape, so the top that slides in must follow isvalue
    /// rather than the salad.
    /// </summary>
    [Theory]
    [InlineData(1, 2)]
    [InlineData(2, 1)]
    [InlineData(3, 4)]
    [InlineData(4, 3)]
    public void AServedSaladSnapsInLocksTheSaladChoicesAndTheChosenTopSlidesOntoThePanToFry(int salad, int shape)
    {
        var leaf = Find(Salads[salad - 1]);
        var top = Find(Tops[shape - 1]);
        Host.Frame();
        GridPlay.isvalue = shape;
        Collider("3-salid").enabled = true;
        Host.Click("3-salid");
        Assert.True(grid.Salidbtn.activeSelf);
        Assert.False(grid.Burgerbtn.activeSelf || grid.chickenbtn.activeSelf);
        Assert.False(Collider("3-salid").enabled);

        Tap(SaladButtons[salad - 1]);
        At(1.1f);
        AssertAt(0.7f, 0, leaf);
        for (int i = 0; i < 4; i++)
            if (i != salad - 1) AssertAt(4.01f, 8.33f, Find(Salads[i]));
        At(1.3f);
        Host.Drag(leaf, Spot);
        Host.Frame();
        Assert.Null(leaf.GetComponent<Drag_burger1>());
        AssertAt(-0.7837021f, 0.67037f, leaf);
        Assert.True(Served(leaf));
        Assert.All(SaladButtons, b => Assert.False(Collider(b).enabled));
        // At serving, the chosen top is still at its grid start (18, 2 * (shape - 1)); 2.6 s later
        // it is on the pan, frying and smoking.
        AssertAt(12 + 2 * 3, 2 * (shape - 1), top);
        Host.Run(2.6f);
        AssertAt(1.05f, 0.1f, top);
        Assert.True(Frying(top) && Smoking(top));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void TheTopFriesOnThePanAndServedLoadsTheLoadingSceneForSceneTwentyFourFiveSecondsLater(int shape)
    {
        var top = Find(Tops[shape - 1]);
        int seen = -1;
        // The host runs this callback when LoadingScene loads, recording LoadingScene.SceneNumber
        // at that moment.
        Host.Scenes["LoadingScene"] = () => seen = LoadingScene.SceneNumber;
        // Cleared first, so the 24 checked below must come from this test.
        LoadingScene.SceneNumber = 0;
        Host.Frame();
        GridPlay.isvalue = shape;
        // With isvalue set, dragging the top straight to the pan starts it frying at once, and 3.4
        // s later it has darkened to about 0.6.
        Host.Drag(top, Pan);
        Assert.True(Frying(top) && Smoking(top));
        Host.Run(3.4f);
        Assert.Equal(0.6f, Shade(top), 2);
        Assert.False(Collider("Tawa1").enabled);

        Host.Drag(top, Spot);
        // The serve is a drag, not a Tap, so the timeline start is marked here by hand.
        t0 = Time.time;
        Assert.Null(top.GetComponent<Drag_burger1>());
        AssertAt(-4.303823f, 2.979227f, top);
        Assert.False(Frying(top) || Smoking(top));
        Assert.True(Collider("Tawa1").enabled);
        At(4.9f);
        // There is no load by 4.9 s and exactly one, of LoadingScene, by 5.1 s; after that, Tawa1
        // is no longer found.
        Assert.Empty(Host.Loads);
        At(5.1f);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(24, seen);
        Assert.Null(Find("Tawa1"));
    }

    [Fact]
    public void TapsOnLockedStepsAndChoicesDoNothing()
    {
        Host.Frame();
        // Before any shape is chosen, the four later steps are clicked while locked; none may play
        // a sound or particles, open a set, or move a stand.
        foreach (var step in new[] { "2-meat", "3-salid", "4-cheese", "5-ketchup" }) Host.Click(step);
        Host.Run(2);
        Assert.False(grid.audio.isPlaying);
        Assert.False(grid.party1.isPlaying || grid.party3.isPlaying || grid.party4.isPlaying || grid.party5.isPlaying);
        Assert.False(grid.chickenbtn.activeSelf || grid.Salidbtn.activeSelf);
        AssertAt(0, 0, Find("Chese_Stand"));
        AssertAt(0, 0, Find("Ketchup_Stand"));

        Host.Click("1-burger-shape");
        // The second shape is clicked while the shape buttons are locked, so isvalue stays 1,
        // Piece1.1 reaches the pan and Piece2.2 stays parked.
        Host.Click("1-burger-shape_1");
        Host.Click("2-burger-shape-copy_2");
        Host.Run(1.1f);
        Assert.Equal(1, GridPlay.isvalue);
        AssertAt(1.05f, 0.1f, Find("Piece1.1"));
        AssertAt(6.96f, 5.58f, Find("Piece2.2"));
    }
}

/// <summary>The feeding scene: the burger and the bottle dropped on the mouth, tagged "Drag".</summary>
public class BurgerFeedingTests : HostTest
{
    /// <summary>
    /// The serving object, tagged Drag, is placed at this point.
    /// </summary>
    static readonly Vector3 Mouth = new Vector3(-4, -1, 0);

    public BurgerFeedingTests()
    {
        MakeCamera();
        Make("mouth", typeof(BoxCollider)).tag = "Drag";
        GameObject.Find("mouth").transform.position = Mouth;
    }

    [Fact]
    public void TheBurgerOnTheMouthOpensTheLipsShrinksAwayAndShowsTheMovingHandHint()
    {
        // The lips Animator starts disabled; dropping the burger is expected to enable it.
        var lips = Make("open-lips", typeof(Animator)).GetComponent<Animator>();
        lips.enabled = false;
        // Built without an indicator or cheese layer, so any such fields on the script stay null.
        var burger = BurgerKitchenTests.Piece("burger", typeof(Drag_Burger), new Vector3(4, 2, 0));
        var feed = burger.GetComponent<Drag_Burger>();
        feed.Hand = Make("Hand");
        feed.Hand1 = Make("Hand 1");
        feed.Hand1.SetActive(false);
        Host.Frame();

        // From the drop: Hand hides at once, Hand1 appears between 1.9 s and 2.1 s and is near
        // (-4.23, -2.09) by 3.1 s, and the burger has shrunk to zero by 7.2 s.
        Host.Drag(burger, Mouth);
        float t0 = Time.time;
        Assert.True(lips.enabled);
        Assert.Null(burger.GetComponent<Drag_burger1>());
        AssertAt(-4.722273f, -1.383266f, burger);
        Assert.False(feed.Hand.activeSelf);
        Host.Run(t0 + 1.9f - Time.time);
        Assert.False(feed.Hand1.activeSelf);
        Host.Run(t0 + 2.1f - Time.time);
        Assert.True(feed.Hand1.activeSelf);
        Host.Run(t0 + 3.1f - Time.time);
        AssertAt(-4.23f, -2.09f, feed.Hand1, 0.05f);
        Host.Run(t0 + 7.2f - Time.time);
        Assert.Equal(0f, burger.transform.localScale.x, 2);
        Assert.Equal(0f, burger.transform.localScale.y, 2);
    }

    [Fact]
    public void TheBottleOnTheMouthTiltsDrainsSlidesOutLinearlyAndShowsHomeAndPrev()
    {
        var bottle = BurgerKitchenTests.Piece("bottles", typeof(Drag_Bottle), new Vector3(4, 2, 0));
        var drink = bottle.GetComponent<Drag_Bottle>();
        // A plain object named Sprite, whose y scale is expected to be 0 by 2.4 s.
        var juice = Make("Sprite");
        drink.Cap = Make("Cap");
        drink.hand1 = Make("hand1");
        drink.Prevbtn = Make("Prev");
        drink.Homebtn = Make("home");
        drink.Prevbtn.SetActive(false);
        drink.Homebtn.SetActive(false);
        Host.Frame();

        Host.Drag(bottle, Mouth);
        float t0 = Time.time;
        // Counts from the drop, like At in the kitchen tests.
        void At(float t) => Host.Run(t0 + t - Time.time);
        Assert.False(drink.Cap.activeSelf || drink.hand1.activeSelf);
        Assert.Null(bottle.GetComponent<Drag_burger1>());
        AssertAt(-4.079f, -1.422f, bottle);
        // By 2.4 s the bottle has tilted to 83 degrees; Home and Prev appear between 3.4 s and 3.6
        // s, and Home has pulsed to 0.8 at 4.7 s.
        At(2.4f);
        Assert.Equal(83f, bottle.transform.eulerAngles.z, 1);
        Assert.Equal(0f, juice.transform.localScale.y, 2);
        At(3.4f);
        Assert.False(drink.Homebtn.activeSelf || drink.Prevbtn.activeSelf);
        At(3.6f);
        Assert.True(drink.Homebtn.activeSelf && drink.Prevbtn.activeSelf);
        At(4.7f);
        Assert.Equal(0.8f, drink.Homebtn.transform.localScale.x, 0.01f);
        // 4.597 units at speed 0.2 take 23 s: halfway there at 14.5 s, linearly.
        At(3 + 11.5f);
        AssertAt((-4.079f - 8.67f) / 2, (-1.422f - 1.653266f) / 2, bottle, 0.05f);
        At(3 + 23.1f);
        AssertAt(-8.67f, -1.653266f, bottle);
    }
}
