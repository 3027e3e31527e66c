/*
 * Runs one scene as a fixed chain of timed steps: the start routine and each handler play sounds
 * and particles, move or rotate scene objects with iTween, and wait with WaitForSeconds between
 * stages. The order is Start, bon1, boff1, skin1, cut1, wash1, bon2, boff2, next1, because each
 * step from Start to bon2 ends by enabling the Animator and tk2dButton of the next control, and
 * every handler first disables its own. All state lives in scene objects looked up by name on each
 * use, so every named object must exist and be active, or Find returns null and the following
 * GetComponent call throws. The looping tween on the object named line is started once, then
 * paused and resumed across steps.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class scene4 : MonoBehaviour {
    IEnumerator Start () {

	 // Shown before any waiting, so the banner request goes out on the scene's first frame.
	 ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        // Forces a 3:2 width-to-height ratio whatever the screen, so the fixed x and y targets
        // used by the tweens below frame the same way on every device.
        Camera.main.aspect = 1.5f;
        // Looped linear relative rotation restarted every 1 second; linear easing keeps the spin
        // at constant speed with no slowdown at the loop seam.
        iTween.RotateBy(GameObject.Find("ff"), iTween.Hash("z", -45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1f));
        iTween.RotateBy(GameObject.Find("fff"), iTween.Hash("z", -45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1f));

        // The first button stays disabled for half a second, so it only responds once the scene
        // has settled.
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("bon").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Starts the belt: the looping tween on line begins here and is later paused by boff1 and
    /// boff2 and resumed by bon2.
    /// </summary>
    IEnumerator bon1() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon").GetComponent<tk2dButton>().enabled = false;

        // Hiding the sprite as well as disabling the button removes it from view; wash1 later
        // swaps boff for bon1 the same way.
        GameObject.Find("bon").GetComponent<SpriteRenderer>().enabled = false;

        // With "time" and a loop type, iTween repeats the move to x 3.7 every 1.5 seconds,
        // snapping back to the start each cycle, which keeps the belt running until paused.
        iTween.MoveTo(GameObject.Find("line"), iTween.Hash("x", 3.7f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1.5f));

        yield return new WaitForSeconds(0.5f);
        // Uses "speed" rather than "time", so the duration is distance divided by 2 units per
        // second and depends on where skin starts.
        iTween.MoveTo(GameObject.Find("skin"), iTween.Hash("x", -1.49f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        // The 2-second wait gives the skin move time to finish before the off button becomes
        // usable.
        yield return new WaitForSeconds(2f);
        GameObject.Find("boff").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Runs entirely in one frame, so the skin button is enabled at the same moment the belt stops.
    /// </summary>
    void boff1() {
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        // Pause only freezes the tween, so bon2 can Resume it from the same point instead of
        // creating a new loop.
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("boff").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("skin-btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("skin-btn").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator skin1() {
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("skin-btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("skin-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moving").GetComponent<AudioSource>().Play();
        // Disabling the Animator can leave the button at a mid-animation scale; a speed of 500
        // makes this ScaleTo finish almost at once, returning x and y to 1.
        iTween.ScaleTo(GameObject.Find("skin-btn"), iTween.Hash("x", 1, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 500f, "islocal", true));
        iTween.MoveTo(GameObject.Find("skiner"), iTween.Hash("x", 1.73f, "y", -2.1f, "easetype", iTween.EaseType.linear, "speed", 1.5f, "islocal", true));
        yield return new WaitForSeconds(2f);
        GameObject.Find("moving").GetComponent<AudioSource>().Stop();
        // The animation, the sound and the particles run for the whole peel, from here until all
        // four skin sprites are hidden.
        GameObject.Find("skiner").GetComponent<Animator>().enabled = true;
        GameObject.Find("shav").GetComponent<AudioSource>().Play();
        GameObject.Find("skinn").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(1f);
        // The four skin sprites disappear one per second, so the peel lasts about 4 seconds before
        // the effects stop 0.4 seconds after the last one.
        GameObject.Find("skin1").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("skin2").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("skin3").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(1f);
        GameObject.Find("skin4").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(0.4f);
        GameObject.Find("skinn").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("skiner").GetComponent<Animator>().enabled = false;
        GameObject.Find("shav").GetComponent<AudioSource>().Stop();
        // Only y is given, so skiner drops straight down from its current x.
        iTween.MoveTo(GameObject.Find("skiner"), iTween.Hash("y", -5.4f, "easetype", iTween.EaseType.linear, "speed", 1.5f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.4f);
        GameObject.Find("cut-btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("cut-btn").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Makes three cuts in the same pattern: move cuter, swing cutt down, then swing it back while
    /// pushing one piece away.
    /// </summary>
    IEnumerator cut1() {
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cut-btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("cut-btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moving").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("cut-btn"), iTween.Hash("x", 1, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 500f, "islocal", true));
        yield return new WaitForSeconds(0.4f);
        iTween.MoveTo(GameObject.Find("cuter"), iTween.Hash("x", 1.63f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(2f);
        GameObject.Find("moving").GetComponent<AudioSource>().Stop();
        // The swing down runs at 150 and the return at 200 degrees per second; the 0.4-second wait
        // lets the down swing reach its angle before the return starts.
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", 26.42f, "easetype", iTween.EaseType.linear, "speed", 150f, "islocal", true));
        GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.4f);
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", -19.4f, "easetype", iTween.EaseType.linear, "speed", 200f, "islocal", true));
        iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x", 7.7f, "y", -1.4f, "easetype", iTween.EaseType.linear, "speed", 2.5f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        iTween.MoveTo(GameObject.Find("cuter"), iTween.Hash("x", 0.65f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(1f);
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", 26.42f, "easetype", iTween.EaseType.linear, "speed", 150f, "islocal", true));
        GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.4f);
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", -19.4f, "easetype", iTween.EaseType.linear, "speed", 200f, "islocal", true));
        iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x", 2.58f, "y", -1.4f, "easetype", iTween.EaseType.linear, "speed", 2.5f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        iTween.MoveTo(GameObject.Find("cuter"), iTween.Hash("x", 1.63f, "y", -1.88f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(1f);
        // The third cut swings to 33.7 instead of 26.42, a deeper angle for the new y position set
        // just above.
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", 33.7f, "easetype", iTween.EaseType.linear, "speed", 150f, "islocal", true));
        GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.4f);
        iTween.RotateTo(GameObject.Find("cutt"), iTween.Hash("z", -19.4f, "easetype", iTween.EaseType.linear, "speed", 200f, "islocal", true));
        iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x", 6.12f, "y", -1.4f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        // Moves cuter away and shifts the three buttons along x at the same speed, making room for
        // the wash button.
        iTween.MoveTo(GameObject.Find("cuter"), iTween.Hash("x", 6.3f, "y", -1.88f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        iTween.MoveTo(GameObject.Find("wash-btn"), iTween.Hash("x", 0.016f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        iTween.MoveTo(GameObject.Find("skin-btn"), iTween.Hash("x", -1.6f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        iTween.MoveTo(GameObject.Find("cut-btn"), iTween.Hash("x", -1.6f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.1f);
        // Enabled only after the buttons have been moving for 0.3 seconds, so the wash button
        // cannot be pressed while far from its target.
        GameObject.Find("wash-btn").GetComponent<Animator>().enabled = true;
        GameObject.Find("wash-btn").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator wash1() {
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("wash-btn").GetComponent<Animator>().enabled = false;
        GameObject.Find("wash-btn").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("wash-btn"), iTween.Hash("x", 1, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 500f, "islocal", true));
        // Lowers machine to y 2.49; the 1-second wait before the water starts covers this move.
        iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("y", 2.49f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(1f);
        GameObject.Find("water").GetComponent<ParticleSystem>().Play();
        GameObject.Find("showsound").GetComponent<AudioSource>().Play();
        // Water and sound run for 4 seconds, then stop together.
        yield return new WaitForSeconds(4f);
        GameObject.Find("water").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("showsound").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(0.2f);
        // Swaps the off sprite for the bon1 sprite, reusing the same belt control spot for the
        // second run.
        GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("y", 5.2f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("bon1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator bon2() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff1").GetComponent<SpriteRenderer>().enabled = true;
        // Continues the belt loop from where boff1 paused it.
        iTween.Resume(GameObject.Find("line"));
        // Speed 2 means the pieces' travel time depends on their starting x; the 3-second wait
        // below covers it before boff1 becomes usable.
        iTween.MoveTo(GameObject.Find("pieces"), iTween.Hash("x", 17f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(3f);
        GameObject.Find("boff1").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = true;
    }

    IEnumerator boff2() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("boff1").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = false;
        // Freezes the belt again; nothing after this step resumes it.
        iTween.Pause(GameObject.Find("line"));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.2f);
        // Slides next into view, which is the only way the final step is reached, since next1 is
        // not gated by enabling a button here.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.6f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
    }

    /// <summary>
    /// Sets LoadingScene.SceneNumber to 5 in the same call as the level request, so the number is
    /// in place when the load takes effect.
    /// </summary>
    void next1() {
        Application.LoadLevel("LoadingScene");
        LoadingScene.SceneNumber = 5;
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
    }

    void Update() {

    }
}
