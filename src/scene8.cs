/*
 * Runs a step-by-step conveyor production scene, one press at a time. Start fixes the camera
 * aspect, resets the shared GameManager counter and arms the first control. Each coroutine after
 * it handles one press: it disarms its own control, plays feedback, moves plates, handles, wheels,
 * machines or the oven with iTween, waits, and then arms the next control. Steps share no fields;
 * what the player can press next is decided by which named objects have their Animator,
 * tk2dButton, SpriteRenderer or BoxCollider enabled. The looping belt tween on line is created
 * once, then paused and resumed by the stop and start rounds. next1 leaves for LoadingScene with
 * SceneNumber set to 9.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The class keeps no fields. Every object is looked up by name with GameObject.Find each time it
/// is needed, and Find only returns active objects. A renamed or inactive object, or a missing
/// component, therefore throws a NullReferenceException partway through a step. That leaves the
/// rest of the routine, including arming the next control, undone. If two objects share a name,
/// which one Find returns is not specified.
/// </summary>
public class scene8: MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Setting Camera.aspect overrides the ratio Unity would compute from the screen. At 1.5
		// the view is rendered as 1.5 units of width per unit of height, i.e. 3:2, whatever the
		// window's real shape.
		Camera.main.aspect = 1.5f;
		// scene9's count of boxes lives on GameManager for the whole run, so each visit starts it again.
		GameManager.Instance.num = 0;
		// This is the only control Start arms; every later control is armed at the end of the
		// routine before it. Controls get their Animator and tk2dButton switched on or off
		// together throughout this class.
		GameObject.Find ("bon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// First belt start. Unlike every later start round, it creates the belt tween on line instead
	/// of resuming one, and the later iTween.Pause and Resume calls on line act on this tween. It
	/// also swaps the bon sprite for boff, plays the belts sound and sends plate to its first stop.
	/// </summary>
	IEnumerator bon1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boff").GetComponent<SpriteRenderer> ().enabled = true;
		// With looptype loop, iTween returns line to its start after each run to x 3.48, so the
		// strip scrolls endlessly at 2 units per second until paused. No islocal is given here, so
		// this target is in world space, unlike the plate moves, which are local.
		iTween.MoveTo(GameObject.Find("line"),iTween.Hash("x",3.48f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",2));
		// Speed is in units per second, not a duration, so the trip time depends on where plate
		// starts. A plate 4 units from -2.54 would need 2 seconds, about the 2.2 seconds waited
		// below before boff is armed.
		iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",-2.54f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		// This 0.2 second gap puts the comp sound and com burst just after the press feedback. The
		// same offset appears in most routines below.
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		// For these 2 seconds boff's sprite is visible but its Animator and button stay off, so
		// the stop press cannot start before the wait ends.
		yield return new WaitForSeconds(2);
		GameObject.Find("boff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt. The belts sound ends and iTween.Pause freezes the line tween where it is, so
	/// a later Resume carries on from that point instead of restarting the loop. After 0.7 seconds
	/// in all, handlef is armed.
	/// </summary>
	IEnumerator boff1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("handlef").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("handlef").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Turns handlef to z 90 at 70 degrees per second. Half a second after the press it starts the
	/// flourp particles and the fill sound, then grows flour's local y scale to 1. After a further
	/// 3.2 seconds it swaps to the handlefoff control.
	/// </summary>
	IEnumerator honf(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handlef").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("handlef").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("handlef"),iTween.Hash("z",90,"easetype",iTween.EaseType.linear,"speed",70));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("flourp").GetComponent<ParticleSystem>().Play();
GameObject.Find("fill").GetComponent<AudioSource>().Play();
		// At 0.3 scale units per second, a y scale going from 0 to 1 takes about 3.3 seconds,
		// close to the 0.2 plus 3 seconds waited before handlefoff is armed. A flour that starts
		// taller reaches 1 sooner.
		iTween.ScaleTo(GameObject.Find("flour"),iTween.Hash("y",1,"easetype",iTween.EaseType.linear,"speed",0.3,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3);
		// The handle's on and off states are two objects with their own sprite, Animator,
		// tk2dButton and rotation tween. Hiding handlef and showing handlefoff moves the next
		// press onto the other object.
		GameObject.Find ("handlef").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("handlefoff").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("handlefoff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("handlefoff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the flour flow. The flourp particles and fill sound stop at once, handlefoff is
	/// disarmed and turned to z -90, and 0.7 seconds after the press the second belt start control,
	/// bona, is revealed and armed.
	/// </summary>
	IEnumerator hofff(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("flourp").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		GameObject.Find("handlefoff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("handlefoff").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("handlefoff"),iTween.Hash("z",-90,"easetype",iTween.EaseType.linear,"speed",70));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		// bona is made visible here as well as armed. Each later belt start control is brought in
		// with the same three switches on its SpriteRenderer, Animator and tk2dButton.
		GameObject.Find ("bona").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bona").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bona").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Second belt start. It matches bon1, but resumes the paused line tween instead of creating
	/// one and moves plate on to local x 0.37. From -2.54 that is 2.91 units, about 1.46 seconds at
	/// speed 2, inside the 2.2 seconds before boffa is armed.
	/// </summary>
	IEnumerator bon11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bona").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bona").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bona").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffa").GetComponent<SpriteRenderer> ().enabled = true;
		// Resume continues the looping tween boff1 paused, so the belt scrolls on from where it
		// stopped.
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",0.37f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffa").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffa").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Same stop sequence as boff1: belts sound off, line paused, boffa disarmed. After 0.7 seconds
	/// it arms handles instead of handlef.
	/// </summary>
	IEnumerator boff11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffa").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffa").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("handles").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("handles").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Works like honf but on handles: it turns the handle to z 90 and, half a second later, starts
	/// the saltp particles with the fill sound. It scales nothing and waits 2 seconds rather than 3
	/// before swapping to handlesoff.
	/// </summary>
	IEnumerator hons(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handles").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("handles").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("handles"),iTween.Hash("z",90,"easetype",iTween.EaseType.linear,"speed",70));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find ("handles").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("handlesoff").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("handlesoff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("handlesoff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops saltp and the fill sound first. It plays comp and com after 0.2 seconds, then disarms
	/// handlesoff and turns it to z -90. Half a second later it reveals and arms bonb, the third
	/// belt start.
	/// </summary>
	IEnumerator hoffs(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handlesoff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("handlesoff").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("handlesoff"),iTween.Hash("z",-90,"easetype",iTween.EaseType.linear,"speed",70));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonb").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonb").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonb").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Third belt start. It resumes line and carries plate from 0.37 to local x 2.9, a move of 2.53
	/// units that takes about 1.27 seconds at speed 2. boffb is armed 2.2 seconds after the press.
	/// </summary>
	IEnumerator bon111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonb").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonb").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonb").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffb").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",2.9f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffb").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffb").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt as the other stop rounds do, then arms wheel, the first of the turning-wheel
	/// controls.
	/// </summary>
	IEnumerator boff111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffb").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffb").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("wheel").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Turns wheel to z 190 at 100 degrees per second. After half a second it starts waterp,
	/// waterp1 and showsound, and grows waterr's local y scale to 1. Two seconds later it swaps
	/// wheel for wheeloff.
	/// </summary>
	IEnumerator weelon(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("wheel").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("wheel"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("waterp").GetComponent<ParticleSystem>().Play();
GameObject.Find("waterp1").GetComponent<ParticleSystem>().Play();
GameObject.Find("showsound").GetComponent<AudioSource>().Play();
		// At 0.2 scale units per second, a y scale going from 0 to 1 would take 5 seconds, longer
		// than the 2 seconds before wheeloff is armed. The off press can therefore come while
		// waterr is still growing, and this ScaleTo keeps running after that press.
		iTween.ScaleTo(GameObject.Find("waterr"),iTween.Hash("y",1,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		yield return new WaitForSeconds(2);
		GameObject.Find ("wheel").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("wheeloff").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("wheeloff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("wheeloff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops both water emitters and showsound at once. After 0.2 seconds it plays comp and com,
	/// disarms wheeloff and turns it to z -190, then reveals and arms bonc half a second later.
	/// </summary>
	IEnumerator weeloff(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("waterp").GetComponent<ParticleSystem>().Stop();
GameObject.Find("waterp1").GetComponent<ParticleSystem>().Stop();
GameObject.Find("showsound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("wheeloff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("wheeloff").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("wheeloff"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonc").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonc").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonc").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Fourth belt start for plate. It moves plate to local x 7; from 2.9 that is 4.1 units, about
	/// 2.05 seconds at speed 2, just inside the 2.2 seconds before boffc is armed.
	/// </summary>
	IEnumerator bon1111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonc").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonc").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonc").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffc").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate"),iTween.Hash("x",7f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffc").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffc").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Ends the first station with no handle or wheel step. After the belt stops and half a second
	/// passes, machine rises to local y 8 at 4 units per second. One second later machine1 comes
	/// down to local y 2.26. A 4-unit rise would take exactly that 1 second. bond is revealed and
	/// armed 2.7 seconds after the press.
	/// </summary>
	IEnumerator boff1111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffc").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffc").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",8,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("machine1"),iTween.Hash("y",2.26f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1);
		GameObject.Find ("bond").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bond").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bond").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// First belt start for plate1. This round moves plate1 rather than plate, sending it to local
	/// x -2.75 while plate stays where bon1111 left it.
	/// </summary>
	IEnumerator bon2(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bond").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bond").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bond").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffd").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",-2.75f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffd").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffd").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms whel.
	/// </summary>
	IEnumerator boff2(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffd").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffd").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("whel").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("whel").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Runs the mixing step. msound starts and whel turns to z 190. Half a second later mixing
	/// lowers to local y -2.25 and wheel-1's Animator starts. dof's Animator follows 3 seconds
	/// after that, and one second later flour1 is flattened. Unlike the other wheel rounds, it
	/// reveals whelo 4.7 seconds after the press.
	/// </summary>
	IEnumerator whel1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("whel").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("whel").GetComponent<tk2dButton> ().enabled = false;
GameObject.Find("msound").GetComponent<AudioSource>().Play();
		iTween.RotateTo(GameObject.Find("whel"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("mixing"),iTween.Hash("y",-2.25f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		GameObject.Find("wheel-1").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(3);
		GameObject.Find("dof").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(1);
		// Speed 20 makes the flatten close to instant; a y scale of 1 reaches 0 in 0.05 seconds.
		iTween.ScaleTo(GameObject.Find("flour1"),iTween.Hash("y",0,"easetype",iTween.EaseType.linear,"speed",20,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		// waterr1 is hidden and wheel-1's Animator is switched off in the same frame that whelo is
		// armed, so that animation stops wherever it has reached. dof's Animator is left running.
		GameObject.Find("waterr1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("wheel-1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("whel").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("whelo").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("whelo").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("whelo").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops msound and raises mixing back to local y -1.7. That is 0.55 units above where whel1
	/// put it, about 0.28 seconds at speed 2. whelo is then turned to z -190, and bone is revealed
	/// and armed 0.7 seconds after the press.
	/// </summary>
	IEnumerator whelo1(){
GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("mixing"),iTween.Hash("y",-1.7f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		GameObject.Find("whelo").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("whelo").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("whelo"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bone").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bone").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bone").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Second belt start for plate1. It moves plate1 from -2.75 to local x 0.2, 2.95 units or about
	/// 1.48 seconds at speed 2, and arms boffe after 2.2 seconds.
	/// </summary>
	IEnumerator bon22(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bone").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bone").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bone").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffe").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",0.2f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffe").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffe").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms weelk.
	/// </summary>
	IEnumerator boff22(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffe").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffe").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("weelk").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelk").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Turns weelk to z 190. Half a second later it starts kechp and the fill sound, and half a
	/// second after that grows kech on x and y toward 1.2. weelko replaces weelk 4 seconds after
	/// the press.
	/// </summary>
	IEnumerator weelk1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelk").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelk").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelk"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("kechp").GetComponent<ParticleSystem>().Play();
GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		// Both axes are tweened together to 1.2 at speed 0.5. The 3 second wait that follows is
		// what delays the off control, not the end of this tween.
		iTween.ScaleTo(GameObject.Find("kech"),iTween.Hash("x",1.2f,"y",1.2f,"easetype",iTween.EaseType.linear,"speed",0.5,"islocal",true));
		yield return new WaitForSeconds(3);
		GameObject.Find ("weelk").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("weelko").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("weelko").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelko").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops kechp and the fill sound, plays comp and com after 0.2 seconds, then disarms weelko
	/// and turns it to z -190. Half a second later it reveals and arms bong.
	/// </summary>
	IEnumerator weelko1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("kechp").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelko").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelko").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelko"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bong").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bong").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bong").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Third belt start for plate1. It moves plate1 from 0.2 to local x 3.07, 2.87 units or about
	/// 1.44 seconds at speed 2, then arms boffg after 2.2 seconds.
	/// </summary>
	IEnumerator bon222(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bong").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bong").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bong").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffg").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",3.07f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffg").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffg").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms weelc.
	/// </summary>
	IEnumerator boff222(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffg").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffg").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("weelc").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelc").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Same pattern as weelk1 with cheep particles and chee, whose x and y scale go to 1 at speed
	/// 0.5. weelco is revealed and armed 4 seconds after the press.
	/// </summary>
	IEnumerator weelc1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelc").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelc").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelc"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("cheep").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.ScaleTo(GameObject.Find("chee"),iTween.Hash("x",1,"y",1,"easetype",iTween.EaseType.linear,"speed",0.5,"islocal",true));
		yield return new WaitForSeconds(3);
		GameObject.Find ("weelc").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("weelco").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("weelco").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelco").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops cheep and the fill sound, turns weelco to z -190 after the comp feedback, and reveals
	/// and arms bonh 0.7 seconds after the press.
	/// </summary>
	IEnumerator weelco1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("cheep").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelco").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelco").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelco"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonh").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonh").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonh").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Last belt start for plate1. It sends plate1 from 3.07 to local x 7, 3.93 units or about 1.97
	/// seconds at speed 2, and arms boffh after 2.2 seconds.
	/// </summary>
	IEnumerator bon2222(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonh").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonh").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonh").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffh").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate1"),iTween.Hash("x",7f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffh").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffh").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Ends the second station the way boff1111 ends the first. machine1 rises to local y 8, and
	/// one second later machine2 comes down to local y 2.26, both at 4 units per second. boni is
	/// revealed and armed 2.7 seconds after the press.
	/// </summary>
	IEnumerator boff2222(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffh").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffh").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("machine1"),iTween.Hash("y",8,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("machine2"),iTween.Hash("y",2.26f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1);
		GameObject.Find ("boni").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("boni").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boni").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// First belt start for plate2, sending it to local x -3.06. This start round has no 0.2 second
	/// comp and com step; it waits a flat 2 seconds before arming boffi.
	/// </summary>
	IEnumerator bon3(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("boni").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boni").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("boni").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffi").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate2"),iTween.Hash("x",-3.06f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(2);
		GameObject.Find("boffi").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffi").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms weelch.
	/// </summary>
	IEnumerator boff3(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffi").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffi").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("weelch").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelch").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Turns weelch, then half a second later starts tPS2 with the fill sound. One second after
	/// that it switches on the Animators of the eight objects chickn and chickn1 to chickn7.
	/// weelcho replaces weelch 3.5 seconds after the press.
	/// </summary>
	IEnumerator weelch1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelch").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelch").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelch"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("tPS2").GetComponent<ParticleSystem>().Play();
GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1);
		GameObject.Find ("chickn").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn2").GetComponent<Animator> ().enabled = true;
		// None of these Animators is switched off anywhere in this class, so they run on under
		// their own controllers for the rest of the scene.
		GameObject.Find ("chickn3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn4").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn5").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn6").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chickn7").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(2);
		GameObject.Find ("weelch").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("weelcho").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("weelcho").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelcho").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops tPS2 and the fill sound, turns weelcho to z -190 after the comp feedback, then reveals
	/// and arms bonj 0.7 seconds after the press.
	/// </summary>
	IEnumerator weelcho1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("tPS2").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelcho").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelcho").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelcho"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonj").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonj").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonj").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Second belt start for plate2. It moves plate2 from -3.06 to local x 0.43, 3.49 units or
	/// about 1.75 seconds at speed 2, and arms boffj after 2.2 seconds.
	/// </summary>
	IEnumerator bon33(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonj").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonj").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonj").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffj").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate2"),iTween.Hash("x",0.43f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffj").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffj").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms weelm.
	/// </summary>
	IEnumerator boff33(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffj").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffj").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("weelm").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelm").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Same shape as weelch1 with tPS1 particles. Its one-second delay leads into switching on the
	/// Animators of the five objects mshrooms and mshrooms1 to mshrooms4. weelmo is armed 3.5
	/// seconds after the press.
	/// </summary>
	IEnumerator weelm1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelm").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelm").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelm"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("tPS1").GetComponent<ParticleSystem>().Play();
GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1);
		GameObject.Find ("mshrooms").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mshrooms1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mshrooms2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mshrooms3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mshrooms4").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(2);
		GameObject.Find ("weelm").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("weelmo").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("weelmo").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelmo").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops tPS1 and the fill sound, turns weelmo to z -190 after the comp feedback, and reveals
	/// and arms bonk 0.7 seconds after the press.
	/// </summary>
	IEnumerator weelmo1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("tPS1").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelmo").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelmo").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelmo"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonk").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonk").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonk").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Third belt start for plate2. It moves plate2 from 0.43 to local x 3.46, 3.03 units or about
	/// 1.52 seconds at speed 2, and arms boffk after 2.2 seconds.
	/// </summary>
	IEnumerator bon333(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonk").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonk").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonk").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffk").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate2"),iTween.Hash("x",3.46f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffk").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffk").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, 0.7 seconds after the press, arms weelt.
	/// </summary>
	IEnumerator boff333(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffk").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffk").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("weelt").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelt").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Turns weelt and starts tPS with the fill sound. After only half a second, rather than a full
	/// one, it switches on the Animators of tomato and tomato1 to tomato4. weelto is armed 3
	/// seconds after the press.
	/// </summary>
	IEnumerator weelt1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelt").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelt").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelt"),iTween.Hash("z",190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
GameObject.Find("tPS").GetComponent<ParticleSystem>().Play();
GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("tomato").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tomato1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tomato2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tomato3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("tomato4").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(2);
		GameObject.Find ("weelt").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("weelto").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("weelto").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("weelto").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops tPS and the fill sound, turns weelto to z -190 after the comp feedback, and reveals
	/// and arms bonl 0.7 seconds after the press.
	/// </summary>
	IEnumerator weelto1(){
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
GameObject.Find("tPS").GetComponent<ParticleSystem>().Stop();
GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("weelto").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("weelto").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("weelto"),iTween.Hash("z",-190,"easetype",iTween.EaseType.linear,"speed",100));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("bonl").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonl").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonl").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Last belt start for plate2. It sends plate2 from 3.46 to local x 7, 3.54 units or about 1.77
	/// seconds at speed 2, and arms boffl after 2.2 seconds.
	/// </summary>
	IEnumerator bon3333(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonl").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonl").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonl").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffl").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate2"),iTween.Hash("x",7f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffl").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffl").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Ends the third station. machine2 rises to local y 8, and one second later ovanb slides to
	/// local x -4.18 at 4 units per second. ovanb's Animator and button are switched on 2.7 seconds
	/// after the press. Its sprite is not touched here, so whether it shows depends on its state in
	/// the scene.
	/// </summary>
	IEnumerator boff3333(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffl").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffl").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("machine2"),iTween.Hash("y",8,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("ovanb"),iTween.Hash("x",-4.18f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1);
		GameObject.Find ("ovanb").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("ovanb").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Plays the moving sound for as long as ovan slides to local x 0.5 at 4 units per second.
	/// After 2.2 seconds the sound stops and bonx is revealed and armed. ovanb is disarmed at the
	/// start, so this runs once per press.
	/// </summary>
	IEnumerator ovanb1(){
GameObject.Find("moving").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ovanb").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("ovanb").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo(GameObject.Find("ovan"),iTween.Hash("x",0.5f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
GameObject.Find("moving").GetComponent<AudioSource>().Stop();
		GameObject.Find ("bonx").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bonx").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bonx").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Belt start for plate3, which goes to local x -3. Like the other start rounds, it arms boffx
	/// after 2.2 seconds.
	/// </summary>
	IEnumerator bonx1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonx").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bonx").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bonx").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffx").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("plate3"),iTween.Hash("x",-3f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffx").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffx").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and, after a full second, turns ovan-door to local y 180 at 200 degrees per
	/// second. It arms no tk2dButton. Instead it ends by switching on plate3's Animator and
	/// BoxCollider and the BoxCollider on collider.
	/// </summary>
	IEnumerator boffx1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffx").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffx").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(1);
		// The y 180 here and the y 0 in ovanon1 are local rotations about the vertical axis. This
		// routine and ovanoff1 set 180, and ovanon1 sets 0.
		iTween.RotateTo(GameObject.Find("ovan-door"),iTween.Hash("y",180,"easetype",iTween.EaseType.linear,"speed",200,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("plate3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("plate3").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("collider").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Runs the bake. ovanon is hidden and ovanoff shown, ovan-door turns back to local y 0, and
	/// the lights Animator starts. After 0.2 seconds Steam and frying start. Four seconds later
	/// pizza-ovan's Animator starts, and 2 seconds after that lights stop and plate3 is shrunk
	/// away. ovanoff is armed about 6.4 seconds after the press.
	/// </summary>
	IEnumerator ovanon1(){
GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("ovanon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("ovanon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("ovanon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("ovanoff").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.RotateTo(GameObject.Find("ovan-door"),iTween.Hash("y",0,"easetype",iTween.EaseType.linear,"speed",200,"islocal",true));
GameObject.Find("lights").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(0.2f);
GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();

GameObject.Find("frying").GetComponent<AudioSource>().Play();

		// The 0.2 and 4 second waits put pizza-ovan's Animator 4.2 seconds after the press, and
		// the lights go off 6.2 seconds after it.
		yield return new WaitForSeconds(4f);
GameObject.Find("pizza-ovan").GetComponent<Animator> ().enabled = true;
yield return new WaitForSeconds(2f);
GameObject.Find("lights").GetComponent<Animator> ().enabled = false;
		// plate3 is shrunk to zero on x and y instead of having its renderer or collider turned
		// off. At speed 200 the shrink is close to instant.
		iTween.ScaleTo(GameObject.Find("plate3"),iTween.Hash("x",0,"y",0,"easetype",iTween.EaseType.linear,"speed",200,"islocal",true));
		yield return new WaitForSeconds(0.2f);
GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem> ().Play ();
		// These three sprites are only ever switched on in this class, so they stay visible from
		// here to the end of the scene.
		GameObject.Find ("onb-l").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("onb-l1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("on-bl2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("ovanoff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("ovanoff").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops frying and turns ovan-door to local y 180 again. About 1.2 seconds after the press it
	/// switches the BoxCollider on collider off, turns on the BoxColliders of pizza-ovan and
	/// collider2, and starts pizza-ovan pulsing. It arms no tk2dButton.
	/// </summary>
	IEnumerator ovanoff1(){
GameObject.Find("frying").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play ();
		GameObject.Find("hit").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("ovanoff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("ovanoff").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo(GameObject.Find("ovan-door"),iTween.Hash("y",180,"easetype",iTween.EaseType.linear,"speed",200,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds(1);
		GameObject.Find ("collider").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("pizza-ovan").GetComponent<BoxCollider> ().enabled = true;
// This tween is timed rather than speed-based. With time 0.5 and pingPong, each grow or shrink leg
// lasts 0.5 seconds, so pizza-ovan swings between its current scale and 1.2 once a second. Nothing
// in this class stops this tween.
iTween.ScaleTo(GameObject.Find("pizza-ovan"),iTween.Hash("x",1.2f,"y",1.2f,"looptype",iTween.LoopType.pingPong,"easetype",iTween.EaseType.linear,"time",0.5));
		GameObject.Find ("collider2").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Final belt start. It hides bony, shows boffy, resumes line and carries pizza-ovan itself to
	/// local x 7 at speed 2. This is a move tween, separate from the scale pulse started in
	/// ovanoff1. boffy is armed 2.2 seconds after the press.
	/// </summary>
	IEnumerator bony1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bony").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bony").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bony").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boffy").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("pizza-ovan"),iTween.Hash("x",7f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2);
		GameObject.Find("boffy").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boffy").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Stops the belt and plays the comp feedback. About 1.2 seconds after the press, next slides
	/// to local y -2.6 and is armed in the same frame, so it can be pressed while still moving.
	/// </summary>
	IEnumerator boffy1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffy").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boffy").GetComponent<tk2dButton> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",-2.6f,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		GameObject.Find ("next").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Requests LoadingScene and stores 9 in the static LoadingScene.SceneNumber, which outlives
	/// this scene's objects. The load is carried out after this method returns, so the Find calls
	/// for calbtn and hit below still reach objects in the scene being left.
	/// </summary>
	void next1(){
		Application.LoadLevel ("LoadingScene");
		LoadingScene.SceneNumber = 9;
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem> ().Play ();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
