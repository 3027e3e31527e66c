/*
 * Runs a scene as a chain of timed coroutine steps that play sounds and particle effects and start
 * iTween moves and scaling on named scene objects. Most steps end by enabling the Animator and
 * tk2dButton of the object that a later step disables first, so the scene's objects are armed one
 * at a time. Start sets the camera aspect, shows a banner, spins ff and fff, and arms bon after
 * half a second. Every boff step pauses a shared looping tween on line, and every bon step from
 * bon2 on resumes it. belts and msound are started and stopped in matching pairs. After boff6
 * slides next into place, next1 loads LoadingScene with SceneNumber set to 6.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GameObject.Find only returns active objects, and each call searches the scene again. Every name
/// used below must therefore belong to an active object when its line runs. Otherwise the
/// GetComponent call on the null result throws a NullReferenceException, as does reading enabled
/// when the component is missing.
/// </summary>
public class scene5 : MonoBehaviour {
    /// <summary>
    /// Unity runs a Start that returns IEnumerator as a coroutine, so the half-second yield delays
    /// arming bon without holding up the frame.
    /// </summary>
    IEnumerator Start() {

        // Shows a mediation banner at the TopSmart position before any scene motion starts.
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        // Forces a 3:2 width-to-height ratio on the camera tagged MainCamera, whatever the
        // screen's shape. The setting stays in force until something resets the aspect.
        Camera.main.aspect = 1.5f;

        // ff and fff each turn by -45 on z over one second. LoopType.loop makes them restart from
        // their starting rotation every cycle, and the linear ease keeps the speed even across the
        // restart.
        iTween.RotateBy(GameObject.Find("ff"), iTween.Hash("z", -45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1.0f));
        iTween.RotateBy(GameObject.Find("fff"), iTween.Hash("z", -45f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1.0f));
        yield return new WaitForSeconds(0.5f);
        // bon stays inert until this point; bon1 turns its Animator and button off again.
        GameObject.Find("bon").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Like every step below, this is an iterator, so its body runs only when enumerated, for
    /// example through StartCoroutine; a direct call does nothing. About 2.7 s (0.5 + 0.2 + 2) pass
    /// before boff is armed.
    /// </summary>
    IEnumerator bon1() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        // Switching off bon's button first stops it from responding while this step is still
        // running, and hiding its sprite takes it out of view.
        GameObject.Find("bon").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon").GetComponent<SpriteRenderer>().enabled = false;
        // line moves to x 2.5 over 1.5 s and jumps back to its start on every loop. Later steps
        // pause and resume this one tween rather than starting a new one, so the cycle continues
        // from where it stopped.
        iTween.MoveTo(GameObject.Find("line"), iTween.Hash("x", 2.5f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 1.5f));
        yield return new WaitForSeconds(0.5f);
        // With speed instead of time, the duration is the x distance divided by 2 units per
        // second. islocal makes -3.43 a position in the parent's space.
        iTween.MoveTo(GameObject.Find("pieces"), iTween.Hash("x", -3.43f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        // boff is armed only after the 2 s wait, which gives the pieces move 2.2 s after it
        // started.
        GameObject.Find("boff").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Stops the belt: the line tween freezes where it is and belts goes silent. The step then arms
    /// 11 by enabling its Animator and BoxCollider; no tk2dButton is switched on here.
    /// </summary>
    IEnumerator boff1() {
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("boff").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff").GetComponent<tk2dButton>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("11").GetComponent<Animator>().enabled = true;
        GameObject.Find("11").GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// bon1 is disabled and boff1's sprite appears at once, but boff1's Animator and button stay
    /// off until the end. boff1 is therefore visible but inert for about 2.7 s.
    /// </summary>
    IEnumerator bon2() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon1").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff1").GetComponent<SpriteRenderer>().enabled = true;
        // Resume continues the tween that boff1 paused, from the point where it stopped.
        iTween.Resume(GameObject.Find("line"));
        yield return new WaitForSeconds(0.5f);
        // s1 enters the first slot at local x 2.25. Later bon steps push it on to 4.16, 5.87 and
        // 7.6 as new items take this slot.
        iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 2.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        GameObject.Find("boff1").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Same pattern as boff1, but it ends by arming mon 0.7 s after the tap.
    /// </summary>
    IEnumerator boff2() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("boff1").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("mon").GetComponent<Animator>().enabled = true;
        GameObject.Find("mon").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Starts msound and the qeema-strip particles, which moff1 later stops. q1 grows to full size
    /// while 33 shrinks to nothing.
    /// </summary>
    IEnumerator mon1() {
        GameObject.Find("msound").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("mon").GetComponent<Animator>().enabled = false;
        GameObject.Find("mon").GetComponent<tk2dButton>().enabled = false;

        GameObject.Find("mon").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("moff").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        // With speed, ScaleTo takes the length of the scale change divided by 0.3 as its duration.
        // For example, from zero scale, reaching (1,1) covers about 1.41 and takes about 4.7 s.
        // That is longer than the 4 s wait below, so moff would be armed while q1 is still
        // growing.
        iTween.ScaleTo(GameObject.Find("q1"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        iTween.ScaleTo(GameObject.Find("33"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        yield return new WaitForSeconds(4f);
        GameObject.Find("moff").GetComponent<Animator>().enabled = true;
        GameObject.Find("moff").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Here the sound and particles stop before the wait, and the sprite swap comes after it. moff
    /// is hidden and mon1 and bon2 are shown. bon2 gets its Animator and button 0.1 s later, so it
    /// is visible a moment before it can be used.
    /// </summary>
    IEnumerator moff1() {
        GameObject.Find("msound").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        GameObject.Find("moff").GetComponent<Animator>().enabled = false;
        GameObject.Find("moff").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moff").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mon1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bon2").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("bon2").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon2").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Repeats bon2 one slot further on: s2 takes the first slot at 2.25, and s1, which bon2 placed
    /// there, moves on to 4.16.
    /// </summary>
    IEnumerator bon3() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon2").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff2").GetComponent<SpriteRenderer>().enabled = true;
        iTween.Resume(GameObject.Find("line"));
        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("s2"), iTween.Hash("x", 2.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        // s1 travels 4.16 - 2.25 = 1.91 at speed 2, which takes about 0.96 s.
        iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 4.16f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        GameObject.Find("boff2").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff2").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Pauses line and stops belts as before, then arms mon1 0.7 s after the tap.
    /// </summary>
    IEnumerator boff3() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("boff2").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff2").GetComponent<tk2dButton>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("mon1").GetComponent<Animator>().enabled = true;
        GameObject.Find("mon1").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Repeats mon1 for the second item: mon1 is retired, moff1's sprite shows, q2 grows and 22
    /// shrinks.
    /// </summary>
    IEnumerator mon2() {
        GameObject.Find("msound").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("mon1").GetComponent<Animator>().enabled = false;
        GameObject.Find("mon1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("mon1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("moff1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        // Same speed rule as in mon1, so this scaling's length depends on q2's starting scale, not
        // on the 4 s wait.
        iTween.ScaleTo(GameObject.Find("q2"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        iTween.ScaleTo(GameObject.Find("22"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        yield return new WaitForSeconds(4f);
        GameObject.Find("moff1").GetComponent<Animator>().enabled = true;
        GameObject.Find("moff1").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Stops msound and the particles, then hides moff1 and shows mon2 and bon3. bon3 is armed 0.1
    /// s after it appears.
    /// </summary>
    IEnumerator moff2() {
        GameObject.Find("msound").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        GameObject.Find("moff1").GetComponent<Animator>().enabled = false;
        GameObject.Find("moff1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moff1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mon2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bon3").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("bon3").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon3").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Third belt run: bon3 is retired and boff3's sprite shows. After 0.5 s, the three items
    /// advance one slot each.
    /// </summary>
    IEnumerator bon4() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon3").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff3").GetComponent<SpriteRenderer>().enabled = true;
        iTween.Resume(GameObject.Find("line"));
        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("s3"), iTween.Hash("x", 2.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        iTween.MoveTo(GameObject.Find("s2"), iTween.Hash("x", 4.16f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        // s1 moves 5.87 - 4.16 = 1.71, about 0.86 s. The slot spacing is uneven: 1.91, then 1.71,
        // then 1.73 in bon5.
        iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 5.87f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        GameObject.Find("boff3").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff3").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Pauses the belt and arms mon2 for the third scaling step.
    /// </summary>
    IEnumerator boff4() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("boff3").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff3").GetComponent<tk2dButton>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("mon2").GetComponent<Animator>().enabled = true;
        GameObject.Find("mon2").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Shrinks 11, the object that boff1 armed with its Animator and BoxCollider, while q3 grows.
    /// </summary>
    IEnumerator mon3() {
        GameObject.Find("msound").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("mon2").GetComponent<Animator>().enabled = false;
        GameObject.Find("mon2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("mon2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("moff2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("q3"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        iTween.ScaleTo(GameObject.Find("11"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        yield return new WaitForSeconds(4f);
        GameObject.Find("moff2").GetComponent<Animator>().enabled = true;
        GameObject.Find("moff2").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Stops msound and the particles, hides moff2, and shows mon3 and bon4. bon4 is armed after a
    /// further 0.1 s.
    /// </summary>
    IEnumerator moff3() {
        GameObject.Find("msound").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        GameObject.Find("moff2").GetComponent<Animator>().enabled = false;
        GameObject.Find("moff2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moff2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mon3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bon4").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("bon4").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon4").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Fourth belt run: all four items shift one slot, and the newest, s4, takes 2.25.
    /// </summary>
    IEnumerator bon5() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon4").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff4").GetComponent<SpriteRenderer>().enabled = true;
        iTween.Resume(GameObject.Find("line"));
        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("s4"), iTween.Hash("x", 2.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        iTween.MoveTo(GameObject.Find("s3"), iTween.Hash("x", 4.16f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        iTween.MoveTo(GameObject.Find("s2"), iTween.Hash("x", 5.87f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        // s1 moves 7.6 - 5.87 = 1.73, about 0.87 s at speed 2.
        iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 7.6f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(2f);
        GameObject.Find("boff4").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff4").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Pauses the belt and arms mon3, which mon4 then disables.
    /// </summary>
    IEnumerator boff5() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("line"));
        GameObject.Find("boff4").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff4").GetComponent<tk2dButton>().enabled = false;
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("mon3").GetComponent<Animator>().enabled = true;
        GameObject.Find("mon3").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Scaling step for the fourth item: q4 grows and 44 shrinks, with the same 4 s wait before
    /// moff3 is armed.
    /// </summary>
    IEnumerator mon4() {
        GameObject.Find("msound").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("mon3").GetComponent<Animator>().enabled = false;
        GameObject.Find("mon3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("mon3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("moff3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("q4"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        iTween.ScaleTo(GameObject.Find("44"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 0.3f));
        yield return new WaitForSeconds(4f);
        GameObject.Find("moff3").GetComponent<Animator>().enabled = true;
        GameObject.Find("moff3").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Stops msound and the particles, then shows and arms bon5, which bon6 then uses.
    /// </summary>
    IEnumerator moff4() {
        GameObject.Find("msound").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("qeema-strip").GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        GameObject.Find("moff3").GetComponent<Animator>().enabled = false;
        GameObject.Find("moff3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("moff3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mon3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bon5").GetComponent<SpriteRenderer>().enabled = true;
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("bon5").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon5").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Unlike the earlier bon steps, ss starts moving at once with no half-second delay. boff5 is
    /// armed after 3.2 s instead of 2.7 s.
    /// </summary>
    IEnumerator bon6() {
        GameObject.Find("belts").GetComponent<AudioSource>().Play();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("bon5").GetComponent<Animator>().enabled = false;
        GameObject.Find("bon5").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("bon5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("boff5").GetComponent<SpriteRenderer>().enabled = true;
        iTween.Resume(GameObject.Find("line"));
        // The time to reach local x 17 is ss's x distance divided by 2. From x 0, for example, it
        // would take 8.5 s, longer than the 3.2 s before boff5 is armed.
        iTween.MoveTo(GameObject.Find("ss"), iTween.Hash("x", 17f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(3f);
        GameObject.Find("boff5").GetComponent<Animator>().enabled = true;
        GameObject.Find("boff5").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Last belt stop. Instead of arming another button, it slides next to local y -2.6 at 3.5
    /// units per second; the duration follows from next's starting y.
    /// </summary>
    IEnumerator boff6() {
        GameObject.Find("belts").GetComponent<AudioSource>().Stop();
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("boff5").GetComponent<Animator>().enabled = false;
        GameObject.Find("boff5").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("line"));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.6f, "easetype", iTween.EaseType.linear, "speed", 3.5f, "islocal", true));
    }
    /// <summary>
    /// Not a coroutine, so it runs in one go. The scene change is only requested here and completes
    /// after the current frame, so SceneNumber, set on the next line, already holds 6 when the new
    /// scene starts.
    /// </summary>
    void next1() {
        Application.LoadLevel("LoadingScene");
        LoadingScene.SceneNumber = 6;
        // These effects start on objects of the scene that is being replaced.
        GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
    }
    // Update is called once per frame
    void Update() {

    }

}
