/*
 * Runs a scripted egg-to-chick machine scene as a chain of button handlers. Each handler silences
 * its own button, plays the shared click sound and "hit" particles, and animates scene objects
 * with iTween. After timed waits it arms the next control: bon1 arms boff, boff1 makes egg1
 * tappable, onh1 arms offh, bon11 arms boff1, and boff11 slides the "next" panel in. The handler
 * next1 then hands off to the loading scene with scene number 3. The class keeps no fields; all
 * state lives on scene objects looked up by name and on the GameManager singleton.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every lookup goes through GameObject.Find, which returns null for a missing or inactive object.
/// Each named object must therefore exist and be active when its handler runs, or the GetComponent
/// call that follows throws a NullReferenceException.
/// </summary>
public class scene2 : MonoBehaviour {

	void Start () {
		ElneRexAds.Show_Mediation_Banner (ElneRexAds.BannerPosition.TopSmart);
		GameManager.Instance.ind_ch = true;
		// The chick counter lives on GameManager for the whole run, so each visit starts it again.
		GameManager.Instance.counter = 0;
		// So does num, the count of machine passes that scene3 reloads on.
		GameManager.Instance.num = 0;
		// Fixing the aspect at 1.5 overrides the screen's own ratio, so the world-space x and y
		// targets used by the tweens here frame the same way on every device.
		Camera.main.aspect = 1.5f;
		GameObject.Find ("bon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = true;
		// LoopType.loop snaps the hand back to its start and replays the move to (0.65, -0.84)
		// forever, giving a pointing hint that never stops. handd loops toward (-2.4, -2.74) the
		// same way, but its visibility is switched by ind_on and ind_off instead.
		iTween.MoveTo (GameObject.Find ("hand"), iTween.Hash ("x", 0.65f, "y", -0.84f, "looptype", iTween.LoopType.loop,
			"easetype", iTween.EaseType.linear, "speed", 4.0f));
		iTween.MoveTo (GameObject.Find ("handd"), iTween.Hash ("x", -2.4f, "y", -2.74f, "looptype", iTween.LoopType.loop,
			"easetype", iTween.EaseType.linear, "speed", 4.0f));	
	}

	/// <summary>
	/// Turning off bon's Animator, button and sprite together removes it entirely, so it can't be
	/// pressed again while the belt runs. The line tweens to x 5.56 at 2 units per second, so its
	/// duration depends on where it starts. boff becomes pressable only after 0.2 + 3.5 = 3.7
	/// seconds.
	/// </summary>
	IEnumerator bon1 () {
		GameObject.Find ("belts").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bon").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("line"), iTween.Hash ("x", 5.56f, "easetype", iTween.EaseType.linear, "speed", 2.0f));
		// The 0.2 second gap lets the click lead the "comp" sound and "com" particles; the same
		// pattern follows every press in this class.
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (3.5f);
		GameObject.Find ("boff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Assigning transform.parent keeps each egg's world position, so egg1 to egg8 stay where the
	/// belt left them but now hang under "main". Only egg1 gets its Animator and collider back,
	/// making it the single tappable egg after this step.
	/// </summary>
	void boff1 () {
		GameObject.Find ("belts").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("egg1").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg2").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg3").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg4").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg5").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg6").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg7").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("egg8").transform.parent = GameObject.Find ("main").transform;
		GameObject.Find ("boff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("egg1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("egg1").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// From the press until offh is armed, the waits add up to 0.2 + 2 + 2 + 2 + 0.2 + 5 + 3 + 0.2
	/// + 2 = 16.6 seconds. The first step turns off every egg collider and "collider", so no touch
	/// can start anything while the sequence runs.
	/// </summary>
	IEnumerator onh1 () {
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("egg1").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg2").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg3").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg4").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg5").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg6").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg7").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("egg8").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("collider").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("onh").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("onh").GetComponent<tk2dButton> ().enabled = false;
		// miror grows to local y scale 1 at 1 unit per second; offh1 later shrinks it back to 0 at
		// the same rate.
		iTween.ScaleTo (GameObject.Find ("miror"), iTween.Hash ("y", 1f, "easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (2f);
		iTween.ScaleTo (GameObject.Find ("blight"), iTween.Hash ("x", 0.5f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("rlight"), iTween.Hash ("x", 0.5f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		GameObject.Find ("layzer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (2f);
		// After the lights have widened for 2 seconds, they slide apart while the needle turns to
		// 45 degrees and bar-ball moves to x -0.01.
		iTween.MoveTo (GameObject.Find ("blight"), iTween.Hash ("x", -1.91f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", 45f, "easetype", iTween.EaseType.linear, "speed", 18f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("bar-ball"), iTween.Hash ("x", -0.01f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("rlight"), iTween.Hash ("x", 0.69f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		yield return new WaitForSeconds (2f);

		// The egg sprites vanish at the same moment the begg overlays scale to y 0.25. At speed
		// 200, iTween finishes a change that small in a tiny fraction of a second, so the swap
		// reads as instant.
		GameObject.Find ("egg1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg4").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg5").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg6").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg7").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg8").GetComponent<SpriteRenderer> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("begg"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg1"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg2"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg3"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg4"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg5"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg6"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg7"), iTween.Hash ("y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (5f);
		// During the 3 second wait before hatching, the lights, needle and bar-ball are driven
		// back the other way. If bar-ball reached -0.01, the 0.65 unit trip to 0.64 at 0.5 per
		// second takes 1.3 seconds, well inside the wait.
		iTween.MoveTo (GameObject.Find ("blight"), iTween.Hash ("x", 0.21f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("rlight"), iTween.Hash ("x", -1.66f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", -31f, "easetype", iTween.EaseType.linear, "speed", 18f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("bar-ball"), iTween.Hash ("x", 0.64f, "easetype", iTween.EaseType.linear, "speed", 0.5f,"islocal",true));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("csound").GetComponent<AudioSource> ().Play ();
		// Hatching: the begg overlays collapse to y 0 at the same near-instant speed, the chick
		// sprites appear and both lights are hidden. csound starts here and keeps playing until
		// boff11 stops it.
		iTween.ScaleTo (GameObject.Find ("begg"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg1"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg2"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg3"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg4"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg5"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg6"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("begg7"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 200f,"islocal",true));
		GameObject.Find ("bchick").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick4").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick5").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick6").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bchick7").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("rlight").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("blight").GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		// The laser sound started in the light phase is stopped 0.2 seconds after hatching.
		GameObject.Find ("layzer").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (2f);
		GameObject.Find ("offh").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// The needle turns to 125 degrees at 45 degrees per second while miror closes and bar-ball
	/// returns to -0.6. After 1 second bchick starts animating and pulsing, and "collidera" is
	/// enabled. All eight chick colliders are on 1.2 seconds after the press.
	/// </summary>
	IEnumerator offh1 () {
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("offh").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("offh").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo (GameObject.Find ("needle"), iTween.Hash ("z", 125f, "easetype", iTween.EaseType.linear, "speed", 45f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("miror"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("bar-ball"), iTween.Hash ("x", -0.6f, "easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bchick").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bchick").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("collidera").GetComponent<BoxCollider> ().enabled = true;
		// With pingPong and a time of 0.5, each leg takes 0.5 seconds, so bchick grows toward 0.4
		// and back once per second, indefinitely.
		iTween.ScaleTo (GameObject.Find ("bchick"), iTween.Hash ("x", 0.4f,"y",0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bchick").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick2").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick7").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick4").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick5").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("bchick6").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// Second belt run: the line moves on to x 16. Unlike bon1, the stop button boff1 is shown and
	/// armed immediately, with no wait.
	/// </summary>
	IEnumerator bon11 () {
		GameObject.Find ("belts").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo (GameObject.Find ("line"), iTween.Hash ("x", 16f, "easetype", iTween.EaseType.linear, "speed", 2.0f));
		GameObject.Find ("boff1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("boff1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boff1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("bon1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("bon1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bon1").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// Stops csound, left running since hatching, and the belt loop. After 0.2 + 2.5 = 2.7 seconds,
	/// "next" slides down to local y -2.6 at 2 units per second.
	/// </summary>
	IEnumerator boff11 () {
		GameObject.Find ("csound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("belts").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("boff1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boff1").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("comp").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (2.5f);
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -2.6f, "easetype", iTween.EaseType.linear, "speed", 2.0f,"islocal",true));
	}
	void next1 () {
		GameObject.Find ("calbtn").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		// Application.LoadLevel performs the actual load at the end of the frame. SceneNumber = 3,
		// set on the next line, is therefore already in place when LoadingScene starts.
		Application.LoadLevel ("LoadingScene");
		LoadingScene.SceneNumber = 3;
	}



	/// <summary>
	/// Only the sprite is toggled. The looping tween started in Start keeps moving handd while it
	/// is hidden, so it reappears partway along its path.
	/// </summary>
	public void ind_on () {		
		GameObject.Find ("handd").gameObject.GetComponent<SpriteRenderer>().enabled=true;
	}

	public void ind_off () {		
		GameObject.Find ("handd").gameObject.GetComponent<SpriteRenderer>().enabled=false;
	}

	/// <summary>
	/// Left empty: everything in this class advances from Start, the handlers and their coroutines.
	/// </summary>
	void Update () {
		
	}
}
