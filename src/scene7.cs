/*
 * Runs one scripted scene as a chain of steps. Each step plays a click sound and particle burst,
 * switches off the control it started from, animates objects with iTween, and after fixed waits
 * turns on the Animator and tk2dButton of the next control. No state is held in fields. Progress
 * lives entirely in the scene: which objects are enabled, visible, parented or moving, with every
 * object looked up by name through GameObject.Find each time it is used. Most steps end by
 * enabling the control a later step disables: Start enables oilb, comp1 enables son, son1 enables
 * bon, bon1 enables boff, and so on up to next1, which loads the loading scene. The oil step hands
 * off from b1 to comp1 through an iTween completion callback rather than a direct call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every name passed to GameObject.Find must match an active object exactly, because Find returns
/// null for missing or inactive objects and the GetComponent call that follows would then throw.
/// </summary>
public class scene7 : MonoBehaviour
{
	/// <summary>
	/// Of all the controls, Start turns on only oilb, so the whole sequence begins with that press.
	/// </summary>
	private void Start()
	{
		ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
		ElneRexAds.Hide_Banner();
        // Forces a 3:2 aspect ratio on the main camera whatever the screen's shape, so the fixed
        // coordinates used by the tweens below frame the same way.
        Camera.main.aspect = 1.5f;
		GameObject.Find("oilb").GetComponent<Animator>().enabled = true;
		GameObject.Find("oilb").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Disables oilb's Animator and button before any tween starts, so a second press cannot launch
	/// the same tweens again while they run.
	/// </summary>
	private void b1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("oilb").GetComponent<Animator>().enabled = false;
		GameObject.Find("oilb").GetComponent<tk2dButton>().enabled = false;
		// With "speed" iTween treats the value as units per second, so each move's duration
		// depends on how far the object starts from its target.
		iTween.MoveTo(GameObject.Find("cap"), iTween.Hash("x", -3f, "y", -6f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		iTween.MoveTo(GameObject.Find("oilb"), iTween.Hash("x", 0.52f, "y", 1.78f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		// Only this rotation carries a callback, so comp1 waits on it and not on the two moves
		// above. For example, from z 0 to 118.6 at 30 degrees per second it takes about 3.95 s.
		iTween.RotateTo(GameObject.Find("oilb"), iTween.Hash("z", 118.6f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true, "OnComplete", "comp1", "OnCompleteTarget", gameObject));
	}

	/// <summary>
	/// Shows the pouring oil, grows oilp to 1.14 scale, then after a 4 s pour hides it and sends
	/// oilb back. The waits add to 0.5 + 0.2 + 4 + 0.2 + 2 = 6.9 s before son becomes pressable.
	/// </summary>
	private IEnumerator comp1()
	{
		GameObject.Find("oill").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("oill").GetComponent<Animator>().enabled = true;
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("oilp"), iTween.Hash("x", 1.14f, "y", 1.14f, "easetype", iTween.EaseType.linear, "speed", 0.5f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		// This 4 s wait is how long the oil animation and fill sound run; the lines after it are
		// what stop them.
		yield return new WaitForSeconds(4f);
		GameObject.Find("oill").GetComponent<Animator>().enabled = false;
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		GameObject.Find("oill").GetComponent<SpriteRenderer>().enabled = false;
		// The rotation back to z 0 and the move to local x 6 run at the same time on oilb, each at
		// its own speed.
		iTween.RotateTo(GameObject.Find("oilb"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "speed", 70f, "islocal", true));
		iTween.MoveTo(GameObject.Find("oilb"), iTween.Hash("x", 6f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("son").GetComponent<Animator>().enabled = true;
		GameObject.Find("son").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Swaps the son sprite for soff and starts the fire, lights and aag sound. These stay on until
	/// soff1 turns them off. bon becomes pressable 1.2 s later.
	/// </summary>
	private IEnumerator son1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("aag").GetComponent<AudioSource>().Play();
		GameObject.Find("lights").GetComponent<Animator>().enabled = true;
		GameObject.Find("son").GetComponent<Animator>().enabled = false;
		GameObject.Find("son").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("son").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("soff").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("bon").GetComponent<Animator>().enabled = true;
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Swaps bon for boff, starts the belts sound, and creates the looping tween on line that
	/// boff1, bon11 and boff11 later pause and resume.
	/// </summary>
	private IEnumerator bon1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon").GetComponent<Animator>().enabled = false;
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bon").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled = true;
		// Without "islocal" the target is a world x. With looptype loop and time 0.3, line travels
		// to x -10.6 in 0.3 s, then restarts from its starting point and repeats until paused.
		iTween.MoveTo(GameObject.Find("line"), iTween.Hash("x", -10.6f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 0.3f));
		// nn slides to local x 3 at 2 units per second. The 2 s wait below gives it time for a
		// move of up to 4 units before boff is enabled.
		iTween.MoveTo(GameObject.Find("nn"), iTween.Hash("x", 3f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boff").GetComponent<Animator>().enabled = true;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pauses rather than stops the line tween, so bon11 can later resume the same looping tween
	/// instead of creating a new one.
	/// </summary>
	private IEnumerator boff1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff").GetComponent<Animator>().enabled = false;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("n2").GetComponent<Animator>().enabled = true;
		// Unlike the other steps, this one finishes by enabling BoxColliders on n2 and collider
		// instead of a tk2dButton.
		GameObject.Find("n2").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("collider").GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Follows the bon1 pattern on the bon1 and boff1 objects, but resumes the paused line tween so
	/// the belt continues from where it stopped.
	/// </summary>
	private IEnumerator bon11()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon1").GetComponent<Animator>().enabled = false;
		GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boff1").GetComponent<SpriteRenderer>().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		// nn1 moves to local x 6.06 at speed 2 while the resumed belt runs.
		iTween.MoveTo(GameObject.Find("nn1"), iTween.Hash("x", 6.06f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boff1").GetComponent<Animator>().enabled = true;
		GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Mirrors boff1: stops the belts sound, pauses line again, and ends by enabling n4's Animator
	/// and BoxCollider.
	/// </summary>
	private IEnumerator boff11()
	{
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
		GameObject.Find("n4").GetComponent<Animator>().enabled = true;
		GameObject.Find("n4").GetComponent<BoxCollider>().enabled = true;
	}

	/// <summary>
	/// Turns off everything son1 started (fire sprite, lights animation, aag sound) plus the Steam
	/// particles and frying sound, then shows three sprites and enables mon after 0.7 s.
	/// </summary>
	private IEnumerator soff1()
	{
		GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("frying").GetComponent<AudioSource>().Stop();
		GameObject.Find("aag").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("soff").GetComponent<Animator>().enabled = false;
		GameObject.Find("soff").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("fire").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("lights").GetComponent<Animator>().enabled = false;
		// Find matches names exactly, so these three strings must stay spelled as they are in the
		// scene.
		GameObject.Find("onb-l").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("onb-l1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("on-bl2").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("mon").GetComponent<Animator>().enabled = true;
		GameObject.Find("mon").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Moves box1 into place, then swaps it for box2 and shows front, then brings pic in and
	/// enables it.
	/// </summary>
	private IEnumerator mon1()
	{
		GameObject.Find("moving").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("mon").GetComponent<Animator>().enabled = false;
		GameObject.Find("mon").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("mon").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("box1"), iTween.Hash("x", 2.74f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		// The swap to box2 happens after a fixed 2 s whether or not the move has ended. A 4-unit
		// trip at speed 2 ends exactly then, while a longer one is still running when box1 is
		// hidden.
		yield return new WaitForSeconds(2f);
		GameObject.Find("moving").GetComponent<AudioSource>().Stop();
		GameObject.Find("box1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("box2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("front").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(2f);
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 2.74f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("pic").GetComponent<Animator>().enabled = true;
		GameObject.Find("pic").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Shuttles pic between pickup points and a drop point twice, carrying two objects each trip by
	/// reparenting them, then sends pic away and enables bongo.
	/// </summary>
	private IEnumerator pic1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pic").GetComponent<Animator>().enabled = false;
		GameObject.Find("pic").GetComponent<tk2dButton>().enabled = false;
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 0.87f, "y", 0.12f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		// Assigning transform.parent keeps each child's world position, so s4 and s1 stay where
		// they are at pickup and then follow pic's later movement.
		GameObject.Find("s4").transform.parent = GameObject.Find("pic").transform;
		GameObject.Find("s1").transform.parent = GameObject.Find("pic").transform;
		yield return new WaitForSeconds(0.5f);
		// Taking s4 and s1 to the drop point relies on them still being children of pic when this
		// tween starts.
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 4.13f, "y", 0.19f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		// The drop tweens start before s4 and s1 are handed to main, and each runs at its own
		// speed of 2.
		iTween.MoveTo(GameObject.Find("s4"), iTween.Hash("x", 3.25f, "y", -2.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 3.25f, "y", -2.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		GameObject.Find("s4").transform.parent = GameObject.Find("main").transform;
		GameObject.Find("s1").transform.parent = GameObject.Find("main").transform;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		// The second trip repeats the pickup, carry and drop for s3 and s2 with the same timings.
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 0.51f, "y", 0.14f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		GameObject.Find("s3").transform.parent = GameObject.Find("pic").transform;
		GameObject.Find("s2").transform.parent = GameObject.Find("pic").transform;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 4.13f, "y", 0.19f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("s3"), iTween.Hash("x", 3.25f, "y", -2.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s2"), iTween.Hash("x", 3.25f, "y", -2.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		GameObject.Find("s3").transform.parent = GameObject.Find("main").transform;
		GameObject.Find("s2").transform.parent = GameObject.Find("main").transform;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		// pic leaves toward local x 7.9 at speed 3. bongo is enabled only 0.5 s later, possibly
		// while pic is still moving.
		iTween.MoveTo(GameObject.Find("pic"), iTween.Hash("x", 7.9f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("bongo").GetComponent<Animator>().enabled = true;
		GameObject.Find("bongo").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Starts a second looping belt on line1 (world x 11.56 every 0.3 s) and sends box2 and s1 to
	/// s4 toward local x 6.2 at the same speed, so items starting at the same x move together.
	/// </summary>
	private IEnumerator bongo1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bongo").GetComponent<Animator>().enabled = false;
		GameObject.Find("bongo").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bongo").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boffgo").GetComponent<SpriteRenderer>().enabled = true;
		iTween.MoveTo(GameObject.Find("line1"), iTween.Hash("x", 11.56f, "looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "time", 0.3f));
		iTween.MoveTo(GameObject.Find("box2"), iTween.Hash("x", 6.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s4"), iTween.Hash("x", 6.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s3"), iTween.Hash("x", 6.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s2"), iTween.Hash("x", 6.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find("s1"), iTween.Hash("x", 6.2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffgo").GetComponent<Animator>().enabled = true;
		GameObject.Find("boffgo").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Stops the belts sound and pauses line1, then after 1.2 s slides next down to local y -2.6.
	/// </summary>
	private IEnumerator boffgo1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line1"));
		GameObject.Find("boffgo").GetComponent<Animator>().enabled = false;
		GameObject.Find("boffgo").GetComponent<tk2dButton>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.6f, "easetype", iTween.EaseType.linear, "speed", 3.5f, "islocal", true));
	}

	/// <summary>
	/// Loads the scene named LoadingScene with the older Application.LoadLevel API.
	/// </summary>
	private void next1()
	{
		Application.LoadLevel("LoadingScene");
		// SceneNumber is set through the type name, so it is a static field. The value 10
		// therefore outlives this scene's objects and is available after the load.
		LoadingScene.SceneNumber = 10;
		// The click sound and particles here belong to objects of the scene being replaced.
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
	}

	private void Update()
	{
	}
}
