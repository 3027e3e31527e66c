/*
 * Runs a scripted scene as a chain of button steps. Start spins two objects and, after one second,
 * makes the "bon" button pressable. Each step then turns off its own button's Animator and
 * tk2dButton, plays a click sound and a hit effect, runs iTween motions and sounds, and enables
 * the next button. The chain runs bon1, boff1, mon1, moff1, bbon1, bboff1 and then next1. No
 * method here calls another; the order holds only through which button each step enables. Every
 * object is found by name on each use, so each must exist and carry the component asked for.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class scene3: MonoBehaviour 
{
 
	// Use this for initialization 
	IEnumerator Start()
	{
		ElneRexAds.Show_Mediation_Banner (ElneRexAds.BannerPosition.TopSmart);
		Camera.main.aspect= 1.5f;
		// With looptype loop and time 1 the rotation restarts every second, so both objects spin
		// without end.
		iTween.RotateBy(GameObject.Find("ff"),iTween.Hash("z",-45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time", 1f));
		iTween.RotateBy(GameObject.Find("fff"),iTween.Hash("z",-45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time", 1f));

		// The bon button stays off for the first second while the spin keeps running.
		yield return new WaitForSeconds(1.0f);

		GameObject.Find ("bon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Hides bon, starts the belts sound with the looping "line" motion and slides c3 to local x
	/// -1.05. After 0.5 + 1.5 + 0.2 = 2.2 seconds it plays the completion effect and shows boff.
	/// </summary>
	IEnumerator bon1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		// The Animator and tk2dButton go off before any waiting, so the button stops taking input
		// while this step plays.
		GameObject.Find ("bon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bon").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		// The motion repeats every second and outlives this method. boff1 and bboff1 pause it and
		// bbon1 resumes it, each alongside stopping or starting the belts sound.
		iTween.MoveTo(GameObject.Find("line"),iTween.Hash("x",2f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time", 1f));


		yield return new WaitForSeconds (0.5f);
         // Speed 1.5 sets how fast c3 travels, so its travel time depends on where it starts. The
         // fixed waits below do not wait for it to arrive.
         iTween.MoveTo(GameObject.Find("c3"),iTween.Hash("x",-1.05f,"easetype",iTween.EaseType.linear,"speed",1.5f,"islocal",true)); 
		yield return new WaitForSeconds(1.5f);
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("bon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("boff").GetComponent<SpriteRenderer> ().enabled = true;

	}

	/// <summary>
	/// Runs with no waits. It stops the belt sound and motion and swaps boff for the bbon sprite.
	/// That sprite shows but stays unpressable until moff1 enables its Animator and tk2dButton.
	/// </summary>
	void boff1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		iTween.Pause(GameObject.Find("line"));

		GameObject.Find ("boff").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("boff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("boff").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("bbon").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("mon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mon").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Starts the lights and msound, spins the three wheels without end, and moves the needle, b1
	/// and b2 once. After 5 + 0.2 seconds it stops the lights, shows the on sprites and enables
	/// moff.
	/// </summary>
	IEnumerator mon1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("mon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mon").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("lights").GetComponent<Animator> ().enabled = true;
		GameObject.Find("msound").GetComponent<AudioSource>().Play();

		iTween.RotateTo(GameObject.Find("lweel"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",350f)); 
		iTween.RotateTo(GameObject.Find("rweel"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",350f));
		iTween.RotateTo(GameObject.Find("eweel"),iTween.Hash("z",45f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"speed",350f));
		// With no loop type, the needle, b1 and b2 stop where they are sent, unlike the wheels
		// above, which keep turning until moff1 pauses them.
		iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",-120f,"easetype",iTween.EaseType.linear,"speed",18f,"islocal",true));
		iTween.MoveTo(GameObject.Find("b1"),iTween.Hash("y",-0.45f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		iTween.MoveTo(GameObject.Find("b2"),iTween.Hash("y",0.45f,"easetype",iTween.EaseType.linear,"speed",0.2f,"islocal",true));
		yield return new WaitForSeconds (5f);

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("lights").GetComponent<Animator> ().enabled = false;

		GameObject.Find ("on").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("on1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("on2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("on3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("on5").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("moff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("moff").GetComponent<tk2dButton> ().enabled = true;


	}

	/// <summary>
	/// Pauses the wheels and stops msound, waits one second, then sends c2 to local x 3.44. After
	/// 0.2 seconds more, bbon becomes pressable.
	/// </summary>
	IEnumerator moff1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("moff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("moff").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause(GameObject.Find("lweel"));
		iTween.Pause(GameObject.Find("rweel"));
		iTween.Pause(GameObject.Find("eweel"));
		GameObject.Find ("msound").GetComponent<AudioSource>().Stop();

		yield return new WaitForSeconds (1f);

		iTween.MoveTo(GameObject.Find("c2"),iTween.Hash("x",3.44f,"easetype",iTween.EaseType.linear,"speed",1.5f,"islocal",true));


		yield return new WaitForSeconds (0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bbon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bbon").GetComponent<tk2dButton> ().enabled = true;

	}

	IEnumerator bbon1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("bbon").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bbon").GetComponent<tk2dButton> ().enabled = false;

		// Resumes the line motion that boff1 paused instead of starting a new one. It then moves
		// c2 on to local x 6.22 and enables bboff after 1.2 seconds.
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("c2"),iTween.Hash("x",6.22f,"easetype",iTween.EaseType.linear,"speed",1.5f,"islocal",true));

		yield return new WaitForSeconds (1);

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();


		GameObject.Find ("bbon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("bboff").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bboff").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("bboff").GetComponent<SpriteRenderer> ().enabled = true;


	}

	IEnumerator bboff1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("bboff").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bboff").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause(GameObject.Find("line"));

		yield return new WaitForSeconds(0.2f);

		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();
		// Counts finished rounds. If num was 0 when the scene first ran, this makes it 1 and the
		// scene reloads for another round. The next pass makes it 2 and slides next down to local
		// y -2.6 instead.
		GameManager.Instance.num ++;
		if(GameManager.Instance.num < 2)
		{
			// Reloading restarts the scene from Start, so the whole button chain runs again. The
			// round count is kept in GameManager.Instance.num rather than in this component.
			Application.LoadLevel("scene3");
		}
		else
		{
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",-2.6f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));
		}

	}

	void next1()
	{
		// Application.LoadLevel takes effect at the end of the frame. SceneNumber, set on the next
		// line, is therefore already 4 when LoadingScene starts, and the click sound and hit
		// effect still fire in this frame.
		Application.LoadLevel ("LoadingScene"); 
		LoadingScene.SceneNumber = 4;
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
	}

	// Update is called once per frame
	void Update () { 
	}
}
