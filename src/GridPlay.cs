/*
 * Runs a food-assembly scene using iTween. On start it shows a top banner ad, spins the clock
 * needle, slides the grid and car into place and turns off the ingredient colliders. Category
 * handlers (burger, chicken, salad) show one of three button objects, play a particle burst and
 * stop the tween on their tapped object. The twelve shape handlers each slide one chosen piece to
 * a fixed point over 1 s and snap its three siblings back to start positions. They also turn the
 * group's colliders off for 1.2 s, show the clock until 6 s after the latest tap, and show the
 * indicator again 5 s after each tap. Cheese and ketchup handlers move a stand and chain a delayed
 * sprite stretch with a sound that starts and stops on timers, while the static flags are reset in
 * Start and set by these handlers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Apart from the inspector fields, every scene object is looked up by name with GameObject.Find on
/// each call. Find only returns active objects, and a renamed or inactive object makes the chained
/// GetComponent throw, so names here such as Chiscken Fish or Cheshe_Sprite must match the scene
/// exactly.
/// </summary>
public class GridPlay : MonoBehaviour
{
    /// <summary>
    /// The three category button objects; each category handler activates its own and deactivates
    /// the other two, so after any of those handlers runs exactly one of the three is active.
    /// </summary>
    public GameObject chickenbtn;
    public GameObject Burgerbtn;
    public GameObject Salidbtn;
    /// <summary>
    /// One burst per handler: party1 for chicken, party2 for burger, party3 for salad, party4 for
    /// cheese and party5 for ketchup.
    /// </summary>
    public ParticleSystem party1, party2, party3,party4,party5;
    /// <summary>
    /// Static, so it keeps its value across scene reloads until Start sets it back to false;
    /// Sprite_Scale sets it to true once the cheese sprite begins stretching.
    /// </summary>
    public static bool isparticleplay;
    /// <summary>
    /// Ketchup counterpart of isparticleplay, set to true by Sprite1_Scale 1.5 s after
    /// Ketchup_Button.
    /// </summary>
    public static bool isparticleplay1;
    public GameObject ketchuplayer;
    /// <summary>
    /// Last burger shape picked: 0 after Start, then 1 to 4 from Burger_shape1 to Burger_shape4;
    /// the chicken and salad handlers leave it as it is.
    /// </summary>
    public static int isvalue;
    /// <summary>
    /// Tap sound shared by every button and shape handler; calling Play on an AudioSource that is
    /// still sounding restarts it from the beginning.
    /// </summary>
    public AudioSource audio;
    /// <summary>
    /// Hint object that Box_Collide_Off sets moving back and forth; each shape handler and
    /// Burger_Button hide it, and Indicator_Wait shows it again.
    /// </summary>
    public GameObject indicator;
    /// <summary>
    /// Cheese and ketchup sounds, started and stopped by timed Invoke calls rather than directly
    /// inside their button handlers.
    /// </summary>
    public AudioSource ketchup,Chese;
    /// <summary>
    /// clock is shown when a shape group's colliders come back and hidden by clockoff; needle spins
    /// from Start onward.
    /// </summary>
    public GameObject clock,needle;
    void Start()
    {
        // Requests the mediation banner at the TopSmart position once each time this component
        // starts.
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        // Static fields outlive the scene, so they are cleared here before any handler can set
        // them.
        isvalue = 0;
        // RotateBy measures its amount in whole turns, so z -10 is ten turns in the negative z
        // direction per cycle at speed 300, and LoopType.loop repeats the cycle forever, giving a
        // constant spin.
        iTween.RotateBy(needle, iTween.Hash("z", -10, "easetype", iTween.EaseType.linear, "speed", 300, "looptype", iTween.LoopType.loop));
        isparticleplay = false;
        isparticleplay1 = false;
        // Grid_Position attaches the pulsing tween to 1-burger-shape that Burger_Button later
        // disables, so it has to have run before that button is used.
        Grid_Position();
        Box_Collide_Off();
       

    }
   

    void Update()
    {

    }
    /// <summary>
    /// Disables the box colliders on the meat, salad, cheese and ketchup objects so they take no
    /// collider hits at start, then sets the indicator bobbing.
    /// </summary>
    public void Box_Collide_Off()
    {
        GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-salid").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = false;
        // islocal makes (-2.4, 1.09) a local-space target; with pingPong and no time or speed, the
        // indicator travels there and back repeatedly at iTween's default duration.
        iTween.MoveTo(indicator, iTween.Hash("x", -2.4f, "y", 1.09f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }

    /// <summary>
    /// Slides Grid and Car from their scene positions to fixed world points over 1 s with a spring
    /// ease, and starts an endless pulse on the first ingredient.
    /// </summary>
    private void Grid_Position()
    {
        iTween.MoveTo(GameObject.Find("Grid"), iTween.Hash("x", 0.82f, "y", -0.8092369f, "easetype",
          iTween.EaseType.spring, "time", 1));
        iTween.MoveTo(GameObject.Find("Car"), iTween.Hash("x", 0.3129913f, "y", -1.37f, "easetype",
         iTween.EaseType.spring, "time", 1));

        // pingPong scales down to 0.8 and back in a loop until Burger_Button disables this tween.
        iTween.ScaleTo(GameObject.Find("1-burger-shape"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype",
        iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }
    /// <summary>
    /// Locks in the burger choice: hides the indicator, shows only Burgerbtn, plays party2, stops
    /// both the pulse and the collider on 1-burger-shape, then springs it back to scale 1 in 0.1 s.
    /// </summary>
    public void Burger_Button()
    {
        indicator.SetActive(false);
        audio.Play();
        chickenbtn.SetActive(false);
        Burgerbtn.SetActive(true);
        Salidbtn.SetActive(false);
        party2.Play();
        // Up to this point the only iTween shown on this object is the pulse from Grid_Position,
        // so disabling it here, before the new ScaleTo is added, stops the oscillation.
        GameObject.Find("1-burger-shape").GetComponent<iTween>().enabled = false;
        GameObject.Find("1-burger-shape").GetComponent<BoxCollider>().enabled = false;
        iTween.ScaleTo(GameObject.Find("1-burger-shape"), iTween.Hash("x", 1, "y", 1, "easetype",
        iTween.EaseType.spring, "time", 0.1));
      

    }
    /// <summary>
    /// Same pattern as Burger_Button for 2-meat with party1, except the indicator is left alone and
    /// the spring ScaleTo is started before the iTween lookup.
    /// </summary>
    public void Chicken_Button()
    {
        audio.Play();
        chickenbtn.SetActive(true);
        Burgerbtn.SetActive(false);
        Salidbtn.SetActive(false);
        party1.Play();
        iTween.ScaleTo(GameObject.Find("2-meat"), iTween.Hash("x", 1, "y", 1, "easetype",
        iTween.EaseType.spring, "time", 0.1f));
        GameObject.Find("2-meat").GetComponent<iTween>().enabled = false;
        GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Salad version of the category handler. It also turns off the Tawa1 collider, which the
    /// burger and chicken shape handlers switch back on.
    /// </summary>
    public void Salid_Button()
    {
        audio.Play();
        chickenbtn.SetActive(false);
        Burgerbtn.SetActive(false);
        Salidbtn.SetActive(true);
        party3.Play();
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
        iTween.ScaleTo(GameObject.Find("3-salid"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.spring,
        "time", 0.1f));
        GameObject.Find("3-salid").GetComponent<iTween>().enabled = false;
        GameObject.Find("3-salid").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Starts the cheese sequence. For a tap at t = 0, the stand glides to (-5.54, 2.94) over 1 s,
    /// Sprite_Scale stretches the sprite and plays its particle at 1.5 s, chese starts the sound at
    /// 2.2 s, and chese0ff stops it at 17 s.
    /// </summary>
    public void Chese_Button()
    {
        audio.Play();
        party4.Play();
        iTween.MoveTo(GameObject.Find("Chese_Stand"), iTween.Hash("x", -5.54f, "y", 2.94f, "easetype",
             iTween.EaseType.linear, "time", 1));
        StartCoroutine(Sprite_Scale(1.5f));
        iTween.ScaleTo(GameObject.Find("4-cheese"), iTween.Hash("x", 1, "y", 1, "easetype",
         iTween.EaseType.spring, "time", 0.1f));
        // Like the other ingredient handlers, it then disables the tween and the collider on the
        // tapped object, so 4-cheese takes no further collider hits.
        GameObject.Find("4-cheese").GetComponent<iTween>().enabled = false;
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled = false;
        // Invoke finds methods by their string name, so renaming chese or chese0ff without
        // updating these strings makes the calls do nothing.
        Invoke("chese", 2.2f);
        Invoke("chese0ff", 17);
    }
    /// <summary>
    /// Waits WaitTime seconds, then stretches Cheshe_Sprite toward scale (1.4, 0.7). Because a
    /// speed of 0.1 is given instead of a time, the duration depends on how far the scale has to
    /// change.
    /// </summary>
    IEnumerator Sprite_Scale(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        iTween.ScaleTo(GameObject.Find("Cheshe_Sprite"), iTween.Hash("x", 1.4f, "y", 0.7f,
        "easetype", iTween.EaseType.linear, "speed", 0.1f));
        GameObject.Find("Cheshe_particle").GetComponent<ParticleSystem>().Play();
        // Raised only after the wait, so any reader sees false during the first 1.5 s of the
        // cheese sequence.
        isparticleplay = true;



    }
    /// <summary>
    /// Target of the 2.2 s Invoke in Chese_Button; being public, it can also be called directly.
    /// </summary>
    public void chese()
    {
        Chese.Play();
    }
    public void chese0ff()
    {
        Chese.Stop();
    }
    /// <summary>
    /// Ketchup counterpart of Chese_Button. The stand moves to (-6.88, 2.94) over 1 s, the sprite
    /// stretches and ketchuplayer turns on at 1.5 s, the sound starts at 2.5 s and stops at 17 s.
    /// </summary>
    public void Ketchup_Button()
    {
        audio.Play();
        party5.Play();
        iTween.MoveTo(GameObject.Find("Ketchup_Stand"), iTween.Hash("x", -6.88f, "y", 2.94f, "easetype",
            iTween.EaseType.linear, "time", 1));
        // Turns off the 2-meat collider again alongside the ketchup one; Box_Collide_Off and
        // Chicken_Button also disable it.
        GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;

        iTween.ScaleTo(GameObject.Find("5-ketchup"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.spring,
           "time", 0.1f));
        GameObject.Find("5-ketchup").GetComponent<iTween>().enabled = false;
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = false;
        StartCoroutine(Sprite1_Scale(1.5f));
        Invoke("ketchuon", 2.5f);
        Invoke("ketchupoff", 17);
    }
    /// <summary>
    /// Same wait-then-stretch as Sprite_Scale, with target scale (1.5, 0.4); instead of playing a
    /// particle it sets isparticleplay1 and activates ketchuplayer.
    /// </summary>
    IEnumerator Sprite1_Scale(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        iTween.ScaleTo(GameObject.Find("Ketchup_Sprite"), iTween.Hash("x", 1.5f, "y", 0.4f,
        "easetype", iTween.EaseType.linear, "speed", 0.1f));
        isparticleplay1 = true;
        ketchuplayer.SetActive(true);

    }
    /// <summary>
    /// Private, and reached only through the string Invoke in Ketchup_Button, which works on
    /// private methods; the string must keep this spelling.
    /// </summary>
    void ketchuon()
    {
        ketchup.Play();
    }
    void ketchupoff()
    {
        ketchup.Stop();
    }
    /// <summary>
    /// Picks burger shape 1: sets isvalue to 1, slides Piece1.1 to (1.05, 0.1) over 1 s and snaps
    /// the other three pieces to their start points, so a piece chosen earlier leaves that spot.
    /// </summary>
    void Burger_shape1()
    {
        indicator.SetActive(false);
        audio.Play();
        isvalue = 1;
        GameObject.Find("Shape1 particle").GetComponent<ParticleSystem>().Play();

        iTween.MoveTo(GameObject.Find("Piece1.1"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype",
         iTween.EaseType.linear, "time", 1));
        // Fixed world start positions. Each burger shape handler repeats them for its three
        // unchosen pieces, so moving a start point means editing every handler that snaps that
        // piece.
        GameObject.Find("Piece2.2").transform.position = new Vector3(6.96f, 5.58f, 0f);
        GameObject.Find("piece3").transform.position = new Vector3(7.06f, 7.28f, 0f);
        GameObject.Find("piece4").transform.position = new Vector3(8.77f, 5.65f, 0f);
        // Brings back the Tawa1 collider that Salid_Button turned off.
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        // Colliders go off before the restore coroutine starts, so the four shape objects take no
        // collider hits during the 1 s slide; restoring at 1.2 s leaves 0.2 s after the move ends.
        Button_CollideOff1();
        StartCoroutine(Button_ColideOn1(1.2f));
        // Later taps do not stop this coroutine. With taps at 0 s and 3 s, the indicator is shown
        // at 5 s and again at 8 s, while the clock now stays until 9 s.
        StartCoroutine(Indicator_Wait(5));
        // A new tap cancels the last tap's pending clockoff, so the clock stays until 6 s after
        // the latest tap.
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);

    }

    /// <summary>
    /// Disables the four burger shape colliders. Button_CollideOff2, 3 and 4 hold the same four
    /// lookups, so a renamed scene object has to be updated in all of them.
    /// </summary>
    void Button_CollideOff1()
    {
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// After WaitTime, re-enables the same four colliders and shows the clock. Overlapping runs
    /// from quick taps each fire on their own schedule.
    /// </summary>
    IEnumerator Button_ColideOn1(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Called only by name through Invoke, which is what lets each shape handler postpone it with
    /// CancelInvoke("clockoff").
    /// </summary>
    void clockoff()
    {
        clock.SetActive(false);
    }

    /// <summary>
    /// Picks burger shape 2 (isvalue 2): Piece2.2 slides to the same (1.05, 0.1) point, and
    /// Piece1.1 is snapped to (7.76, 4.95), the start point that shapes 2 to 4 use for it.
    /// </summary>
    void Burger_shape2()
    {
        indicator.SetActive(false);
        audio.Play();
        isvalue = 2;
        GameObject.Find("shape2 particle").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Piece2.2"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype",
        iTween.EaseType.linear, "time", 1));
        GameObject.Find("Piece1.1").transform.position = new Vector3(7.76f, 4.95f, 0f);
        GameObject.Find("piece3").transform.position = new Vector3(7.06f, 7.28f, 0f);
        GameObject.Find("piece4").transform.position = new Vector3(8.77f, 5.65f, 0f);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        Button_CollideOff2();
        StartCoroutine(Button_ColideOn2(1.2f));
        StartCoroutine(Indicator_Wait(5));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    /// <summary>
    /// Identical to Button_CollideOff1; it is paired with Burger_shape2 and Button_ColideOn2.
    /// </summary>
    void Button_CollideOff2()
    {
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Same 1.2 s restore of the four burger colliders plus clock, started by Burger_shape2.
    /// </summary>
    IEnumerator Button_ColideOn2(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Picks burger shape 3 (isvalue 3): piece3 slides to (1.05, 0.1), and Piece1.1, Piece2.2 and
    /// piece4 go back to the same start points as in the other burger handlers.
    /// </summary>
    void Burger_shape3()
    {
        indicator.SetActive(false);
        audio.Play();
        isvalue = 3;
        GameObject.Find("shape3 particle").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("piece3"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype",
                 iTween.EaseType.linear, "time", 1));
        GameObject.Find("Piece1.1").transform.position = new Vector3(7.76f, 4.95f, 0f);
        GameObject.Find("Piece2.2").transform.position = new Vector3(6.96f, 5.58f, 0f);
        GameObject.Find("piece4").transform.position = new Vector3(8.77f, 5.65f, 0f);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        // Collider lockout and clock timing are the same as in Burger_shape1.
        Button_CollideOff3();
        StartCoroutine(Button_ColideOn3(1.2f));
        StartCoroutine(Indicator_Wait(5));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Button_CollideOff3()
    {
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }
    IEnumerator Button_ColideOn3(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Picks burger shape 4 (isvalue 4): piece4 slides to (1.05, 0.1) while the other three pieces
    /// snap home.
    /// </summary>
    void Burger_shape4()
    {
        indicator.SetActive(false);
        audio.Play();
        isvalue = 4;
        GameObject.Find("shape4 particle").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("piece4"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype",
             iTween.EaseType.linear, "time", 1));
        GameObject.Find("Piece1.1").transform.position = new Vector3(7.76f, 4.95f, 0f);
        GameObject.Find("Piece2.2").transform.position = new Vector3(6.96f, 5.58f, 0f);
        GameObject.Find("piece3").transform.position = new Vector3(7.06f, 7.28f, 0f);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        Button_CollideOff4();
        StartCoroutine(Button_ColideOn4(1.2f));
        StartCoroutine(Indicator_Wait(5));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Button_CollideOff4()
    {
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Last of the four identical burger restore coroutines; changing the list of colliders means
    /// editing all four.
    /// </summary>
    IEnumerator Button_ColideOn4(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Only ever turns the indicator on. Hiding happens at tap time, so the indicator stays hidden
    /// until WaitTime seconds after a tap, or less if an earlier tap's coroutine finishes first.
    /// </summary>
    IEnumerator Indicator_Wait(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        indicator.SetActive(true);
    }

    /// <summary>
    /// Chicken version of the shape handlers. 1-chicken slides to (1.0, 0.0), fish, beef and sheep
    /// snap to their start points, Tawa1's collider comes back, and all eight chicken colliders go
    /// off for 1.2 s; isvalue is not changed.
    /// </summary>
    void Chicken_Shape1()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("c_shape1").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("1-chicken"), iTween.Hash("x", 1.0f, "y", 0.0f, "easetype",
                      iTween.EaseType.linear, "time", 1));
        GameObject.Find("2-fish").transform.position = new Vector3(5.860509f, 7.109747f, 0);
        GameObject.Find("3-beef").transform.position = new Vector3(7.382468f, 7.358231f, 0);
        GameObject.Find("6-sheep").transform.position = new Vector3(7.320348f, 6.333237f, 0);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        StartCoroutine(Indicator_Wait(5));
        Chicken_ButtonOff1();
        StartCoroutine(Chicken_ButtonOn1(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    /// <summary>
    /// Disables eight colliders, the four Chicken-named objects and the four Vector Chicken
    /// objects. Chicken_ButtonOff2 to 4 repeat this exact list.
    /// </summary>
    void Chicken_ButtonOff1()
    {
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// After WaitTime, restores the same eight colliders and shows the clock.
    /// </summary>
    IEnumerator Chicken_ButtonOn1(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }

    /// <summary>
    /// Chicken shape 2: 2-fish slides to (1.0, 0.0), and 1-chicken is snapped to (8.12, 7.06), its
    /// start point in shapes 2 to 4.
    /// </summary>
    void Chicken_Shape2()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("c_shape2").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("2-fish"), iTween.Hash("x", 1.0f, "y", 0.0f, "easetype",
                       iTween.EaseType.linear, "time", 1));
        GameObject.Find("1-chicken").transform.position = new Vector3(8.12f, 7.06f, 0);
        GameObject.Find("3-beef").transform.position = new Vector3(7.382468f, 7.358231f, 0);
        GameObject.Find("6-sheep").transform.position = new Vector3(7.320348f, 6.333237f, 0);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        StartCoroutine(Indicator_Wait(5));
        Chicken_ButtonOff2();
        StartCoroutine(Chicken_ButtonOn2(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Chicken_ButtonOff2()
    {
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Same restore of the eight chicken colliders plus clock, started by Chicken_ShapeTwo's caller
    /// Chicken_Shape2 after 1.2 s.
    /// </summary>
    IEnumerator Chicken_ButtonOn2(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Chicken shape 3 with 3-beef. Tawa1 is enabled before the sound here, but every step runs in
    /// the same frame, so the order has no visible effect.
    /// </summary>
    void Chicken_Shape3()
    {
        indicator.SetActive(false);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        audio.Play();
        GameObject.Find("c_shape3").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("3-beef"), iTween.Hash("x", 1.0f, "y", 0.0f, "easetype",
        iTween.EaseType.linear, "time", 1));
        GameObject.Find("1-chicken").transform.position = new Vector3(8.12f, 7.06f, 0);
        GameObject.Find("2-fish").transform.position = new Vector3(5.860509f, 7.109747f, 0f);
        GameObject.Find("6-sheep").transform.position = new Vector3(7.320348f, 6.333237f, 0);
        StartCoroutine(Indicator_Wait(5));
        // The 1.2 s lockout covers the 1 s slide of 3-beef.
        Chicken_ButtonOff3();
        StartCoroutine(Chicken_ButtonOn3(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);

    }
    void Chicken_ButtonOff3()
    {
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = false;
    }
    IEnumerator Chicken_ButtonOn3(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Chicken shape 4: 6-sheep slides to (1.0, 0.0) while chicken, fish and beef snap back.
    /// </summary>
    void Chicken_Shape4()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("c_shape4").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("6-sheep"), iTween.Hash("x", 1.0f, "y", 0.0f, "easetype",
                       iTween.EaseType.linear, "time", 1f));
        GameObject.Find("1-chicken").transform.position = new Vector3(8.12f, 7.06f, 0);
        GameObject.Find("2-fish").transform.position = new Vector3(5.860509f, 7.109747f, 0f);

        GameObject.Find("3-beef").transform.position = new Vector3(7.382468f, 7.358231f, 0);
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        StartCoroutine(Indicator_Wait(5));
        Chicken_ButtonOff4();
        StartCoroutine(Chicken_ButtonOn4(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Chicken_ButtonOff4()
    {
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Last of the four identical chicken restore coroutines.
    /// </summary>
    IEnumerator Chicken_ButtonOn4(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);
    }
    /// <summary>
    /// Salad version: Salid_1 slides to (0.7, 0), and the other three pieces are parked at one
    /// shared point (4.01, 8.33). Unlike the burger and chicken handlers, it leaves Tawa1's
    /// collider as it is.
    /// </summary>
    void Salid_Shape1()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("s_shape1").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Salid_1"), iTween.Hash("x", 0.7f, "y", 0, "easetype",
                      iTween.EaseType.linear, "time", 1));
        // All unchosen salad pieces share this single parked position, so they sit on top of each
        // other there.
        GameObject.Find("Salid_2").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("Salid_3").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("salid_4").transform.position = new Vector3(4.01f, 8.33f, 0);
        StartCoroutine(Indicator_Wait(5));
        Salid_ButtonOff1();
        StartCoroutine(Salid_ButtonOn1(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    /// <summary>
    /// Four salad button colliders. The third name is spelled with a lower-case "button" and has to
    /// match the scene exactly.
    /// </summary>
    void Salid_ButtonOff1()
    {
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// After WaitTime, restores the four salad colliders and shows the clock.
    /// </summary>
    IEnumerator Salid_ButtonOn1(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Salad shape 2: Salid_2 slides to (0.7, 0) while Salid_1, Salid_3 and salid_4 are parked at
    /// (4.01, 8.33).
    /// </summary>
    void Salid_Shape2()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("s_shape2").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Salid_2"), iTween.Hash("x", 0.7f, "y", 0, "easetype",
                      iTween.EaseType.linear, "time", 1));
        GameObject.Find("Salid_1").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("Salid_3").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("salid_4").transform.position = new Vector3(4.01f, 8.33f, 0);
        StartCoroutine(Indicator_Wait(5));
        Salid_ButtonOff2();
        StartCoroutine(Salid_ButtonOn2(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);

    }
    void Salid_ButtonOff2()
    {
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
    }
    IEnumerator Salid_ButtonOn2(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Salad shape 3, with the same 5 s indicator, 1.2 s lockout and 6 s clock timing as the other
    /// shape handlers.
    /// </summary>
    void Salid_Shape3()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("s_shape3").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("Salid_3"), iTween.Hash("x", 0.7f, "y", 0, "easetype",
                      iTween.EaseType.linear, "time", 1));
        GameObject.Find("Salid_1").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("Salid_2").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("salid_4").transform.position = new Vector3(4.01f, 8.33f, 0);
        StartCoroutine(Indicator_Wait(5));
        Salid_ButtonOff3();
        StartCoroutine(Salid_ButtonOn3(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Salid_ButtonOff3()
    {
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
    }
    IEnumerator Salid_ButtonOn3(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
    /// <summary>
    /// Salad shape 4. The fourth piece is named salid_4 in lower case, unlike Salid_1 to Salid_3.
    /// </summary>
    void Salid_Shape4()
    {
        indicator.SetActive(false);
        audio.Play();
        GameObject.Find("s_shape4").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("salid_4"), iTween.Hash("x", 0.7f, "y", 0, "easetype",
                      iTween.EaseType.linear, "time", 1));
        GameObject.Find("Salid_1").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("Salid_2").transform.position = new Vector3(4.01f, 8.33f, 0);
        GameObject.Find("Salid_3").transform.position = new Vector3(4.01f, 8.33f, 0);
        StartCoroutine(Indicator_Wait(5));
        Salid_ButtonOff4();
        StartCoroutine(Salid_ButtonOn4(1.2f));
        CancelInvoke("clockoff");
        Invoke("clockoff", 6);
    }
    void Salid_ButtonOff4()
    {
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
    }
    /// <summary>
    /// Last of the four identical salad restore coroutines; each run re-enables all four colliders
    /// and shows the clock.
    /// </summary>
    IEnumerator Salid_ButtonOn4(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = true;
        clock.SetActive(true);

    }
}
