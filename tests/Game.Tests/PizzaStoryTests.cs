/*
 * Drives the pizza story's scene scripts through a test host and checks what each scene does over
 * time: which buttons unlock, where objects slide, which sounds and particles run, and which scene
 * number is loaded next. Each test builds a scene script with Scene, gives its inspector fields
 * objects with Set, hooks handlers to clickable objects with Wire, and makes draggable items with
 * Droppable. It then advances time with Host.Run or Host.Frame and clicks, drags or holds keys
 * through Host. Armed reads back whether a button is unlocked, and AssertLoadsAfter pins down the
 * moment a scene load happens. Tests share the static LoadingScene.SceneNumber and
 * GameManager.Instance, so loops that rebuild a scene call Host.Reset and set those values again
 * first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PizzaStoryTests : HostTest
{
    /// <summary>
    /// Component sets reused by Set: an object made with Sound carries an AudioSource, and one made
    /// with Particles carries a ParticleSystem.
    /// </summary>
    static readonly Type[] Sound = { typeof(AudioSource) }, Particles = { typeof(ParticleSystem) };
    /// <summary>
    /// Objects made with this set carry Button, Image and Animator, so Wire finds the Button
    /// already there and tests can check whether the Animator is enabled.
    /// </summary>
    static readonly Type[] UiButton = { typeof(Button), typeof(Image), typeof(Animator) };

    /// <summary>
    /// SceneNumber is static and outlives each test, so it starts at -1 here; without that, a
    /// number left behind by an earlier test could satisfy the equality check in AssertLoadsAfter.
    /// </summary>
    public PizzaStoryTests() => LoadingScene.SceneNumber = -1;

    /// <summary>
    /// Makes an object named after the script type with T as a component and returns that
    /// component; its fields are still unset until Set fills them.
    /// </summary>
    static T Scene<T>() where T : MonoBehaviour => Make(typeof(T).Name, typeof(T)).GetComponent<T>();

    /// <summary>The inspector fields: one object a name, with these components.</summary>
    static void Set(MonoBehaviour script, string names, params Type[] components)
    {
        // Each '|'-separated name gets its own new object, named after the field and holding every
        // listed component. The name must match a public field exactly: GetField returns null
        // otherwise and the SetValue call throws.
        foreach (var name in names.Split('|'))
            script.GetType().GetField(name).SetValue(script, Make(name, components));
    }

    /// <summary>A UI Button wired to the scene's method; a locked one starts turned off.</summary>
    static GameObject Wire(GameObject go, UnityEngine.Events.UnityAction onClick, bool on = true)
    {
        // Objects made with UiButton already have a Button, which is reused here; a plain object
        // gets a new one.
        var button = go.GetComponent<Button>() ?? go.AddComponent<Button>();
        button.onClick.AddListener(onClick);
        // Armed reads this flag back, and the tests expect Host.Click to do nothing on a button
        // whose Button is disabled.
        button.enabled = on;
        return go;
    }

    /// <summary>
    /// True when the object's Button component is enabled; it throws if the object has no Button.
    /// </summary>
    static bool Armed(GameObject go) => go.GetComponent<Button>().enabled;

    /// <summary>A drop target, with the Rigidbody that makes its triggers fire.</summary>
    static GameObject Target(string name, float x, float y)
    {
        // The drop point sits at z = 0, so a drag to its position places the dragged item on it.
        var go = Make(name, typeof(BoxCollider), typeof(Rigidbody));
        go.transform.position = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>A dragged item as the scene wires it: Drag, and a Drop that sends the scene's handler when it touches the target.</summary>
    static void Droppable(GameObject item, GameObject target, MonoBehaviour scene, string handler)
    {
        // Drag is added before Drop is configured. The tests treat Drag's removal after a drop on
        // target as proof that the drop counted.
        item.AddComponent<Drag>();
        var drop = item.AddComponent<Drop>();
        (drop.target, drop.receiver, drop.messageName) = (target, scene.gameObject, handler);
    }

    /// <summary>
    /// Pins a scene load to a 0.2 s window around the given delay. For example, with seconds = 2
    /// the host runs 1.9 s and expects no load, then 0.2 s more (2.1 s in all) and expects exactly
    /// one "LoadingScene" load carrying the scene number.
    /// </summary>
    static void AssertLoadsAfter(float seconds, int sceneNumber)
    {
        Host.Run(seconds - 0.1f);
        Assert.Empty(Host.Loads);
        Host.Run(0.2f);
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(sceneNumber, LoadingScene.SceneNumber);
    }

    /// <summary>
    /// Title scene: the bike ride stops after about 3.4 s, the buttons slide in, the side buttons
    /// open links and handle exit, and play loads scene 20.
    /// </summary>
    [Fact]
    public void TitleRideStopsTheBikeSlidesInRateAndMoreAndPlayLoadsSceneTwenty()
    {
        var title = Scene<Scene1N>();
        Set(title, "bike|back_tyre|front_tyre", typeof(Rigidbody2D));
        Set(title, "rate_us_btn|more_games_btn|loading_canvas|exit");
        Set(title, "bike_praticles|play_particles", Particles);
        Set(title, "bg_sound|click_sound|bike_sound|scene_comp_sound", Sound);
        // Both side buttons start at x = -600, so the later checks at -278 and -190 show that each
        // one moved to its own stop.
        title.rate_us_btn.transform.localPosition = title.more_games_btn.transform.localPosition = new Vector3(-600, 0, 0);
        title.exit.SetActive(false);
        Host.Frame();
        Assert.True(title.bike_sound.GetComponent<AudioSource>().isPlaying);
        // At 3.38 s the bike is still simulated; one more frame turns the bike and both tyres
        // kinematic and stops the bike sound, which puts the stop between 3.38 s and that frame.
        Host.Run(3.38f);
        Assert.False(title.bike.GetComponent<Rigidbody2D>().isKinematic);
        Host.Frame();
        Assert.True(title.bike.GetComponent<Rigidbody2D>().isKinematic && title.back_tyre.GetComponent<Rigidbody2D>().isKinematic
            && title.front_tyre.GetComponent<Rigidbody2D>().isKinematic);
        Assert.False(title.bike_sound.GetComponent<AudioSource>().isPlaying);
        Host.Run(2.1f);
        Assert.Equal(-278f, title.rate_us_btn.transform.localPosition.x, 2);
        Assert.Equal(-190f, title.more_games_btn.transform.localPosition.x, 2);

        // Each click is expected to record one URL, and the two must differ.
        Host.Click(Wire(Make("rate"), title.rate_us));
        Host.Click(Wire(Make("more"), title.more_games));
        Assert.Equal(2, Host.Urls.Count);
        Assert.NotEqual(Host.Urls[0], Host.Urls[1]);
        // Escape is held for a single frame and then released, which is enough to show the exit
        // panel.
        Host.HoldKey(KeyCode.Escape);
        Host.Frame();
        Host.HoldKey(KeyCode.Escape, false);
        Assert.True(title.exit.activeSelf);
        Host.Click(Wire(Make("no"), title.no));
        Assert.False(title.exit.activeSelf);
        Host.Click(Wire(Make("yes"), title.yes));
        Assert.True(Host.Quit);

        // Play loads after about 2 s. The bg_sound object still exists after the load while bike
        // does not, so only the music outlives the scene.
        Host.Click(Wire(Make("play"), title.play));
        AssertLoadsAfter(2f, 20);
        Assert.NotNull(GameObject.Find("bg_sound"));
        Assert.Null(GameObject.Find("bike"));

        // Back at the title: the music kept from the first visit plays on, and the new copy goes.
        var again = Scene<Scene1N>();
        Set(again, "loading_canvas");
        Set(again, "bg_sound|bike_sound", Sound);
        // The reference is kept to check that the second title scene's bg_sound object is
        // destroyed on its first frame.
        var copy = again.bg_sound;
        Host.Frame();
        // Unity's overloaded == reports a destroyed object as null, so this comparison sees the
        // destruction where a plain reference check would not.
        Assert.True(copy == null);
        Assert.True(title.bg_sound.GetComponent<AudioSource>().isPlaying);
    }

    /// <summary>
    /// Builds the phone-dialling scene with all four keys and the dial button wired but locked, so
    /// they can only be unlocked by the scene itself.
    /// </summary>
    static scene10N Dialer()
    {
        var dial = Scene<scene10N>();
        Set(dial, "character1|character2", typeof(Animator));
        Set(dial, "b1|b3|b4|b9|dialer", UiButton);
        Set(dial, "phone|loading_canvas");
        Set(dial, "phone_dialing_sound|phone_calling_sound|scene_comp_sound", Sound);
        dial.number = Make("number", typeof(Text)).GetComponent<Text>();
        Wire(dial.b1, dial.btn1, false); Wire(dial.b3, dial.btn3, false); Wire(dial.b4, dial.btn4, false);
        Wire(dial.b9, dial.btn9, false); Wire(dial.dialer, dial.dialer_btn, false);
        return dial;
    }

    [Fact]
    public void CustomerDialsOneThreeFourNineAndTheCallLoadsSceneFourteen()
    {
        var dial = Dialer();
        // Nothing is unlocked at 6.9 s. By 7.2 s the phone has slid to x = -335 and only the first
        // key is unlocked, with its Animator running.
        Host.Run(6.9f);
        Assert.False(Armed(dial.b1));
        Host.Run(0.3f);
        Assert.Equal(-335f, dial.phone.transform.localPosition.x, 2);
        Assert.True(Armed(dial.b1) && dial.b1.GetComponent<Animator>().enabled);
        // The keys must be pressed in order 1, 3, 4, 9. Each press appends its digit, locks that
        // key and unlocks the next one, and after the fourth the dial button is unlocked.
        var next = new[] { dial.b3, dial.b4, dial.b9, dial.dialer };
        var keys = new[] { dial.b1, dial.b3, dial.b4, dial.b9 };
        var shown = new[] { "1", "13", "134", "1349" };
        for (int i = 0; i < 4; i++)
        {
            Host.Click(keys[i]);
            Assert.Equal(shown[i], dial.number.text);
            Assert.False(Armed(keys[i]));
            Assert.True(Armed(next[i]) && next[i].GetComponent<Animator>().enabled);
        }
        Host.Click(dial.dialer);
        Assert.False(Armed(dial.dialer));
        // The dial button locks itself on press, and the load of scene 14 follows about 1.5 s
        // later.
        AssertLoadsAfter(1.5f, 14);
    }

    /// <summary>
    /// Shop scene: the phone rings until about 3 s, is picked up while the lips and TV particles
    /// run, and is put back 3 s later before scene 12 loads.
    /// </summary>
    [Fact]
    public void ShopPhoneRingsIsPickedUpTalksHangsUpThenSceneTwelve()
    {
        var shop = Scene<Scene4N>();
        Set(shop, "telephone", typeof(SpriteRenderer));
        Set(shop, "lips", typeof(Animator));
        Set(shop, "tv_particle", Particles);
        Set(shop, "phone_sound|tv_sound|scene_comp_sound", Sound);
        Set(shop, "loading_canvas");
        shop.lips.GetComponent<Animator>().enabled = false;
        shop.pick_telephone = new Sprite();
        shop.rest_telephone = new Sprite();
        var phone = shop.telephone.GetComponent<SpriteRenderer>();
        Host.Run(2.9f);
        Assert.True(shop.phone_sound.GetComponent<AudioSource>().isPlaying);
        // Before pickup the telephone has no sprite; the scene swaps in pick_telephone between 2.9
        // s and 3.1 s.
        Assert.Null(phone.sprite);
        Host.Run(0.2f);
        Assert.False(shop.phone_sound.GetComponent<AudioSource>().isPlaying);
        Assert.Same(shop.pick_telephone, phone.sprite);
        // After pickup the telephone is expected at the pair 2.01, -0.66, and after hanging up at
        // 2.85, -1.16.
        AssertAt(2.01f, -0.66f, shop.telephone);
        Assert.True(shop.lips.GetComponent<Animator>().enabled && shop.tv_particle.GetComponent<ParticleSystem>().isPlaying);
        Host.Run(3f);
        Assert.Same(shop.rest_telephone, phone.sprite);
        AssertAt(2.85f, -1.16f, shop.telephone);
        Assert.False(shop.lips.GetComponent<Animator>().enabled || shop.tv_particle.GetComponent<ParticleSystem>().isPlaying);
        AssertLoadsAfter(2f, 12);
        // The shop scene is expected to leave the "load" preference at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("load"));
    }

    /// <summary>
    /// Builds the pizza choice scene with all four pizza buttons wired and unlocked.
    /// </summary>
    static Scene2N Pizzas()
    {
        var choose = Scene<Scene2N>();
        Set(choose, "select_text|loading_canvas");
        Set(choose, "select_particle", Particles);
        Set(choose, "pizza1_btn|pizza2_btn|pizza3_btn|pizza4_btn", UiButton);
        Set(choose, "click_sound|scene_comp_sound", Sound);
        Wire(choose.pizza1_btn, choose.pizza1); Wire(choose.pizza2_btn, choose.pizza2);
        Wire(choose.pizza3_btn, choose.pizza3); Wire(choose.pizza4_btn, choose.pizza4);
        return choose;
    }

    [Fact]
    public void EachPizzaSetsItsTypeLocksAllFourAndLoadsSceneThirteen()
    {
        // Each pass resets the host and SceneNumber, so every pizza type starts from a fresh
        // scene. Pressing button n sets pizza_type to n, locks all four buttons and loads scene 13
        // after about 1 s.
        for (int type = 1; type <= 4; type++)
        {
            Host.Reset();
            LoadingScene.SceneNumber = -1;
            var choose = Pizzas();
            Host.Frame();
            var buttons = new[] { choose.pizza1_btn, choose.pizza2_btn, choose.pizza3_btn, choose.pizza4_btn };
            Host.Click(buttons[type - 1]);
            Assert.Equal(type, GameManager.Instance.pizza_type);
            Assert.All(buttons, b => Assert.False(Armed(b)));
            AssertLoadsAfter(1f, 13);
        }
    }

    /// <summary>
    /// Locked buttons ignore clicks: a second pizza choice and out-of-order phone keys change
    /// nothing.
    /// </summary>
    [Fact]
    public void ButtonsTurnedOffTakeNoClick()
    {
        var choose = Pizzas();
        Host.Frame();
        Host.Click(choose.pizza2_btn);
        Host.Click(choose.pizza3_btn);
        // pizza3 was clicked after pizza2 had locked every button, so the type stays 2.
        Assert.Equal(2, GameManager.Instance.pizza_type);

        Host.Reset();
        var dial = Dialer();
        // At 7.2 s only the first key is unlocked, so pressing 4 first leaves the display empty.
        Host.Run(7.2f);
        Host.Click(dial.b4);
        Assert.Equal("", dial.number.text);
        // After 1, the keys 4, 9 and the dial button are still locked, so the display stays "1"
        // until 3 is pressed. With the dial never pressed, no load happens within 2 s.
        Host.Click(dial.b1);
        Host.Click(dial.b4);
        Host.Click(dial.b9);
        Host.Click(dial.dialer);
        Assert.Equal("1", dial.number.text);
        Host.Click(dial.b3);
        Assert.Equal("13", dial.number.text);
        Host.Run(2f);
        Assert.Empty(Host.Loads);
    }

    /// <summary>
    /// Chef scene: the next button slides in only after cap, dress and shoe have each been pressed,
    /// and each piece then cycles its sprites.
    /// </summary>
    [Fact]
    public void ChefPiecesCycleTheirSpritesAndNextComesOnceAllThreeArePressed()
    {
        var chef = Scene<Scene3N>();
        Set(chef, "dress_obj|cap_obj|shoe_obj", typeof(Image));
        Set(chef, "next|loading_canvas|cap_btn|dress_btn|shoe_btn");
        Set(chef, "btn_particle|dress_particle|power_particles", Particles);
        Set(chef, "click_sound|task_complete_sound|next_sound|scene_comp_sound", Sound);
        Sprite[] Sprites() => new[] { new Sprite(), new Sprite(), new Sprite(), new Sprite() };
        chef.cap_sprite = Sprites(); chef.dress_sprite = Sprites(); chef.shoe_sprite = Sprites();
        var cap = Wire(Make("cap"), chef.cap);
        var dress = Wire(Make("dress"), chef.dress);
        var shoe = Wire(Make("shoe"), chef.shoe);
        chef.next.transform.localPosition = new Vector3(900, 0, 0);
        Host.Frame();
        Host.Click(cap);
        Host.Click(dress);
        Host.Run(3f);
        // Only two of the three pieces were pressed, so next stays at x = 900 even after 3 s;
        // after the shoe it reaches x = 400.
        Assert.Equal(900f, chef.next.transform.localPosition.x, 2);
        Host.Click(shoe);
        Host.Run(2.6f);
        Assert.Equal(400f, chef.next.transform.localPosition.x, 2);

        // Each piece has already been pressed once, so round n is its press n + 1. Cap and shoe
        // expect sprite n % 4: 1, 2, 3, 0. Dress looks up dressSteps[n % 3], giving sprites 1, 3,
        // 0, 1, so dress never shows sprite 2.
        var dressSteps = new[] { 0, 1, 3 };
        for (int press = 1; press <= 4; press++)
        {
            Host.Click(cap); Host.Click(shoe); Host.Click(dress);
            Assert.Same(chef.cap_sprite[press % 4], chef.cap_obj.GetComponent<Image>().sprite);
            Assert.Same(chef.shoe_sprite[press % 4], chef.shoe_obj.GetComponent<Image>().sprite);
            Assert.Same(chef.dress_sprite[dressSteps[press % 3]], chef.dress_obj.GetComponent<Image>().sprite);
        }
        Host.Click(Wire(Make("next_scene"), chef.next_scene));
        AssertLoadsAfter(1.5f, 15);
    }

    /// <summary>
    /// Blender scene: five ingredients are unlocked one at a time, each pack slides in, is dropped
    /// on the bowl spot and pours, then the bowl is dropped on the blender and blended before scene
    /// 16.
    /// </summary>
    [Fact]
    public void BlenderTakesTheFiveIngredientsInTurnThenBlendsAndLoadsSceneSixteen()
    {
        MakeCamera();
        var mix = Scene<Scene5N>();
        Set(mix, "salt_btn|milk_btn|flour_btn|water_btn|cheese_btn|blender_btn", UiButton);
        Set(mix, "particle|star_particle", Particles);
        Set(mix, "milk_anim|water_sprite", typeof(SpriteRenderer), typeof(Animator));
        Set(mix, "bowl_flour|mixture|bowl_salt|bowl_milk|bowl_water|bowl_cheese", typeof(SpriteRenderer));
        Set(mix, "indicator1|indicator", typeof(Animator));
        Set(mix, "salt_pack|milk_pack|flour_pack|water_pack|cheese_pack|bowl", typeof(BoxCollider), typeof(SpriteRenderer));
        Set(mix, "plate|next_btn|loading_canvas");
        Set(mix, "click_sound|salt_pouroing_sound|milk_drop_sound|flour_pouring_sound|water_pouring_sound|cheese_pouring_sound|blender_sound|task_complete_sound|scene_comp_sound", Sound);
        // Every pack and the bowl start off-screen at x = 15 with colliders off; the scene turns
        // each collider on as it slides that pack in.
        foreach (var pack in new[] { mix.salt_pack, mix.milk_pack, mix.flour_pack, mix.water_pack, mix.cheese_pack, mix.bowl })
        {
            pack.GetComponent<BoxCollider>().enabled = false;
            pack.transform.position = new Vector3(15, 0, 0);
        }
        // The mixture starts fully transparent, so the later alpha check shows that blending faded
        // it in.
        mix.mixture.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        var buttons = new[] { mix.salt_btn, mix.milk_btn, mix.flour_btn, mix.water_btn, mix.cheese_btn, mix.blender_btn };
        var presses = new UnityEngine.Events.UnityAction[] { mix.salt, mix.milk, mix.flour, mix.water, mix.cheese, mix.blender };
        // Only the salt button starts unlocked; each later button must be unlocked by the scene.
        for (int i = 0; i < 6; i++) Wire(buttons[i], presses[i], i == 0);
        var packs = new[] { mix.salt_pack, mix.milk_pack, mix.flour_pack, mix.water_pack };
        var pours = new[] { "salt_pour", "milk_pour", "flour_pour", "water_pour", "cheese_pour" };
        GameObject spot = Target("bowl_spot", 0, 2), blender = Target("blender", -5, 0);
        // The first four packs and the cheese pack each send their own pour handler to the scene
        // when dropped on the bowl spot; the bowl sends blender_on when dropped on the blender.
        for (int i = 0; i < 5; i++) Droppable(i < 4 ? packs[i] : mix.cheese_pack, spot, mix, pours[i]);
        Droppable(mix.bowl, blender, mix, "blender_on");
        var layers = new[] { mix.bowl_salt, mix.bowl_milk, mix.bowl_flour, mix.bowl_water };
        // The scale each bowl layer is expected to reach after its pour, in the order salt, milk,
        // flour, water.
        var filled = new[] { new Vector3(1, 1, 64), new Vector3(0.9f, 0.6f, 64), new Vector3(0.9f, 1, 64), new Vector3(0.9f, 0.6f, 64) };
        Host.Frame();
        for (int i = 0; i < 4; i++)
        {
            Host.Click(buttons[i]);
            Assert.False(Armed(buttons[i]));
            Host.Run(1.6f);
            // 1.6 s after its button, the pack has slid to x = 6 with its collider on, and the
            // next button is still locked.
            Assert.Equal(6f, packs[i].transform.position.x, 2);
            Assert.True(packs[i].GetComponent<BoxCollider>().enabled);
            Assert.False(Armed(buttons[i + 1]));
            if (i == 0)
            {
                // Salt is first dragged to (1.5, 2), short of the spot at (0, 2). Drag stays on
                // the pack and no pouring sound plays, so a drop off target does not count.
                Host.Drag(packs[i], new Vector3(1.5f, 2, 0));
                Host.Run(1f);
                Assert.NotNull(packs[i].GetComponent<Drag>());
                Assert.False(mix.salt_pouroing_sound.GetComponent<AudioSource>().isPlaying);
            }
            Host.Drag(packs[i], spot.transform.position);
            Assert.Null(packs[i].GetComponent<Drag>());
            // 6.6 s after a good drop the layer has its filled scale, the pack has moved away to x
            // = 10, and only then is the next button unlocked.
            Host.Run(6.6f);
            Assert.Equal(filled[i], layers[i].transform.localScale);
            Assert.Equal(10f, packs[i].transform.position.x, 2);
            Assert.True(Armed(buttons[i + 1]));
        }
        Host.Click(mix.cheese_btn);
        Host.Run(1.6f);
        // The cheese pack stops at x = 5, not 6.
        Assert.Equal(5f, mix.cheese_pack.transform.position.x, 2);
        Assert.True(mix.cheese_pack.GetComponent<BoxCollider>().enabled);
        Host.Drag(mix.cheese_pack, spot.transform.position);
        Host.Run(3.1f);
        // About 3 s after its drop the cheese pack sits at 0, -1 as a child of the bowl, the plate
        // is at x = 15, and the bowl is ready to drag, while the blender button stays locked.
        AssertAt(0f, -1f, mix.cheese_pack);
        Assert.Same(mix.bowl.transform, mix.cheese_pack.transform.parent);
        Assert.Equal(15f, mix.plate.transform.position.x, 2);
        Assert.True(mix.bowl.GetComponent<BoxCollider>().enabled && mix.indicator1.GetComponent<Animator>().enabled);
        Assert.False(Armed(mix.blender_btn));

        // The bowl is dropped on the blender before the blender button is pressed; the sound
        // starting shows the press was accepted.
        Host.Drag(mix.bowl, blender.transform.position);
        Host.Click(mix.blender_btn);
        Assert.True(mix.blender_sound.GetComponent<AudioSource>().isPlaying);
        Host.Run(4.1f);
        // By 4.1 s the mixture alpha is above 1, the salt layer alpha is at most 0, and the
        // blender sound has stopped.
        Assert.True(mix.mixture.GetComponent<SpriteRenderer>().color.a > 1f);
        Assert.True(mix.bowl_salt.GetComponent<SpriteRenderer>().color.a <= 0f);
        Assert.False(mix.blender_sound.GetComponent<AudioSource>().isPlaying);
        Host.Run(2.1f);
        Assert.Equal(new Vector3(400, -45, 0), mix.next_btn.transform.localPosition);
        // The next button loads scene 16 on the click itself, with no delay.
        Host.Click(Wire(mix.next_btn, mix.next));
        Assert.Equal(new object[] { "LoadingScene" }, Host.Loads);
        Assert.Equal(16, LoadingScene.SceneNumber);
    }

    /// <summary>
    /// Dough scene: two switches drop two doughs in turn, then a next button appears before scene
    /// 17.
    /// </summary>
    [Fact]
    public void TwoDoughsDropThenNextLoadsSceneSeventeen()
    {
        var dough = Scene<Scene6N>();
        Set(dough, "btn1|btn2", UiButton);
        Set(dough, "indicator|dough1|dough2|next|loading_canvas");
        Set(dough, "star_particle|power_particles", Particles);
        Set(dough, "machine_sound|click_sound|task_complete_sound|next_sound|scene_comp_sound", Sound);
        dough.switch_off = new Sprite();
        Wire(dough.btn1, dough.button1);
        Wire(dough.btn2, dough.button2, false);
        Host.Frame();
        Host.Click(dough.btn1);
        Assert.False(Armed(dough.btn1));
        // Pressing the first switch locks it and shows switch_off on its Image.
        Assert.Same(dough.switch_off, dough.btn1.GetComponent<Image>().sprite);
        Host.Run(2.1f);
        // 2.1 s after each switch its dough rests at y = -136; after the first, the second switch
        // is unlocked and next is still at x = 0.
        Assert.Equal(-136f, dough.dough1.transform.localPosition.y, 2);
        Assert.True(Armed(dough.btn2));
        Assert.Equal(0f, dough.next.transform.position.x);
        Host.Click(dough.btn2);
        Host.Run(2.1f);
        Assert.Equal(-136f, dough.dough2.transform.localPosition.y, 2);
        Host.Run(2.1f);
        // Next reaches x = 6 about 2.1 s after the second dough lands.
        Assert.Equal(6f, dough.next.transform.position.x, 2);
        Host.Click(Wire(dough.next, dough.next_scene));
        AssertLoadsAfter(1.5f, 17);
    }

    /// <summary>
    /// Toppings scene: the jars and toppings show the sprite for the chosen pizza type, and the two
    /// handles pour in turn before scene 18.
    /// </summary>
    [Fact]
    public void ToppingsFollowThePizzaTypeAndBothHandlesPourThenSceneEighteen()
    {
        Scene7N top = null;
        for (int type = 1; type <= 4; type++)
        {
            Host.Reset();
            top = Scene<Scene7N>();
            Set(top, "jar1|jar2|top1|top2", typeof(SpriteRenderer));
            Set(top, "handel1_btn|handel2_btn", UiButton);
            Set(top, "indicator|next|loading_canvas");
            Set(top, "star_particle|power_particles", Particles);
            Set(top, "machine_sound|click_sound|task_complete_sound|next_sound|scene_comp_sound", Sound);
            top.pinaple = new Sprite(); top.tomato = new Sprite(); top.prawn = new Sprite(); top.mashrom = new Sprite();
            GameManager.Instance.pizza_type = type;
            Host.Frame();
            // Type n uses entry n - 1 of this list, so all four renderers must show pinaple for 1,
            // tomato for 2, prawn for 3 and mashrom for 4.
            var topping = new[] { top.pinaple, top.tomato, top.prawn, top.mashrom }[type - 1];
            foreach (var go in new[] { top.jar1, top.jar2, top.top1, top.top2 })
                Assert.Same(topping, go.GetComponent<SpriteRenderer>().sprite);
        }
        // The handle checks run on the scene left by the last pass, which is type 4.
        Wire(top.handel1_btn, top.handel1);
        Wire(top.handel2_btn, top.handel2, false);
        Host.Click(top.handel1_btn);
        Host.Run(1.6f);
        // 1.6 s after a handle its jar has shrunk to zero and its topping has grown to 64; the
        // first handle also unlocks the second, while the second jar is still at scale 1.
        Assert.Equal(Vector3.zero, top.jar1.transform.localScale);
        Assert.Equal(new Vector3(64, 64, 64), top.top1.transform.localScale);
        Assert.True(Armed(top.handel2_btn));
        Assert.Equal(Vector3.one, top.jar2.transform.localScale);
        Host.Click(top.handel2_btn);
        Host.Run(1.6f);
        Assert.Equal(Vector3.zero, top.jar2.transform.localScale);
        Assert.Equal(new Vector3(64, 64, 64), top.top2.transform.localScale);
        Host.Run(1.6f);
        // Next reaches x = 6 about 1.6 s after the second pour.
        Assert.Equal(6f, top.next.transform.position.x, 2);
        Host.Click(Wire(top.next, top.next_scene));
        AssertLoadsAfter(1.5f, 18);
    }

    /// <summary>
    /// Packing scene: only the pizza matching pizza_type is animated and draggable. Dropping it on
    /// the box closes the box, plays particles, slides both away and loads scene 19.
    /// </summary>
    [Fact]
    public void TheChosenPizzaIsArmedAndPackingClosesTheBoxSlidesItAwayThenSceneNineteen()
    {
        Scene8N pack = null;
        GameObject[] pizzas = null;
        for (int type = 1; type <= 4; type++)
        {
            Host.Reset();
            MakeCamera();
            pack = Scene<Scene8N>();
            // The box gets a Rigidbody so that a pizza dropped on it triggers the packing handler.
            Set(pack, "pizza_box", typeof(SpriteRenderer), typeof(BoxCollider), typeof(Rigidbody));
            pack.pizza_box.transform.position = new Vector3(3, 0, 0);
            pizzas = new GameObject[4];
            for (int i = 0; i < 4; i++)
            {
                pizzas[i] = Make("piza-" + (i + 1), typeof(Animator), typeof(BoxCollider));
                pizzas[i].GetComponent<Animator>().enabled = false;
                pizzas[i].GetComponent<BoxCollider>().enabled = false;
                pizzas[i].transform.position = new Vector3(-4, 0, 0);
                Droppable(pizzas[i], pack.pizza_box, pack, "packing");
            }
            pack.pizza1 = pizzas[0]; pack.pizza2 = pizzas[1]; pack.pizza3 = pizzas[2]; pack.pizza4 = pizzas[3];
            Set(pack, "particles", Particles);
            Set(pack, "star_sound|scene_comp_sound", Sound);
            Set(pack, "loading_canvas");
            pack.pizza_box_close = new Sprite();
            GameManager.Instance.pizza_type = type;
            Host.Frame();
            for (int i = 0; i < 4; i++)
            {
                // For type n only pizza n - 1 has its Animator and BoxCollider enabled; the other
                // three stay off.
                Assert.Equal(i == type - 1, pizzas[i].GetComponent<Animator>().enabled);
                Assert.Equal(i == type - 1, pizzas[i].GetComponent<BoxCollider>().enabled);
            }
        }
        // After the loop pizza_type is 4, so the fourth pizza is the one that can be packed.
        Host.Drag(pizzas[3], pack.pizza_box.transform.position);
        Assert.Null(pizzas[3].GetComponent<Drag>());
        Host.Run(1.1f);
        var box = pack.pizza_box.GetComponent<SpriteRenderer>();
        // 1.1 s after the drop the box shows the closed sprite, sits in sorting order 7 at 0.88,
        // -1.92, and its particles are playing.
        Assert.Same(pack.pizza_box_close, box.sprite);
        Assert.Equal(7, box.sortingOrder);
        AssertAt(0.88f, -1.92f, pack.pizza_box);
        Assert.True(pack.particles.GetComponent<ParticleSystem>().isPlaying);
        Host.Run(6.4f);
        Assert.False(pack.particles.GetComponent<ParticleSystem>().isPlaying);
        // 6.4 s later the particles have stopped, and the box and the pizza have both moved away
        // to x = 10.
        Assert.Equal(10f, pack.pizza_box.transform.position.x, 2);
        Assert.Equal(10f, pizzas[3].transform.position.x, 2);
        AssertLoadsAfter(0.5f, 19);
    }

    /// <summary>
    /// Delivery ride: the camera tracks the player, and scene 21 loads when time_remaining runs
    /// out.
    /// </summary>
    [Fact]
    public void DeliveryCameraFollowsThePlayerAndTimeUpLoadsSceneTwentyOne()
    {
        var cam = MakeCamera();
        var ride = cam.gameObject.AddComponent<Scene9N>();
        Set(ride, "player|bike_sound|loading_canvas");
        cam.transform.position = new Vector3(3, 2, -10);
        ride.player.transform.position = new Vector3(1, -1, 0);
        ride.time_remaining = 2.01f;
        Host.Frame();
        // The camera x follows the player x plus 2, y is forced to 0, and z keeps -10. For
        // example, player x = 1 gives x = 3, and player x = 11 gives x = 13.
        Assert.Equal(new Vector3(3, 0, -10), cam.transform.position);
        ride.player.transform.position = new Vector3(11, 4, 0);
        Host.Frame();
        Assert.Equal(new Vector3(13, 0, -10), cam.transform.position);
        // time_remaining started at 2.01 s; the two frames above have used part of it, so the load
        // is expected about 1.96 s later.
        AssertLoadsAfter(1.96f, 21);
    }

    /// <summary>
    /// Celebration scene: the pizza slides in from x = 12, then fireworks, flares and the
    /// congratulations sound start together before scene 25.
    /// </summary>
    [Fact]
    public void CelebrationSlidesThePizzaInThenFireworksThenSceneTwentyFive()
    {
        var party = Scene<Scene11N>();
        Set(party, "pizza");
        Set(party, "firework_particle|flare_particle", Particles);
        Set(party, "congrates_sound", Sound);
        party.pizza.transform.position = new Vector3(12, 0, 0);
        Host.Run(3.9f);
        // Nothing plays at 3.9 s. By 4.1 s the pizza rests at x = -2 and all three effects are
        // running.
        Assert.False(party.firework_particle.GetComponent<ParticleSystem>().isPlaying);
        Host.Run(0.2f);
        Assert.Equal(-2f, party.pizza.transform.position.x, 2);
        Assert.True(party.firework_particle.GetComponent<ParticleSystem>().isPlaying
            && party.flare_particle.GetComponent<ParticleSystem>().isPlaying
            && party.congrates_sound.GetComponent<AudioSource>().isPlaying);
        // Scene 25 loads about 5 s after the fireworks start.
        AssertLoadsAfter(5f, 25);
    }
}
