/*
 * Drives a pizza conveyor scene as a chain of button-gated coroutines: each one disables its own
 * button, plays the calbtn sound and hit particles, moves objects with iTween, and after a wait
 * enables the Animator and tk2dButton of the next button. The order is bon, boff, mon, then bon1,
 * boff1. Objects are fetched by name with GameObject.Find on every use, so a renamed or inactive
 * object returns null and the following call throws.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class scene9 : MonoBehaviour 
{


	void Start()
	{
		// Forces a 3:2 width-to-height ratio whatever the window size.
		Camera.main.aspect = 1.5f;
	
		// Only the first button starts live; each later one is switched on by the coroutine before
		// it.
		GameObject.Find ("bon").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bon").GetComponent<tk2dButton> ().enabled = true;

	}
	IEnumerator bon1()
	{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();	
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("bon").GetComponent<Animator>().enabled=false;
		GameObject.Find ("bon").GetComponent<tk2dButton>().enabled=false; 
		GameObject.Find ("bon").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("boff").GetComponent<SpriteRenderer> ().enabled = true;

		// Loops "line" toward x 3.48 at 2 units per second with no end; only the iTween.Pause and
		// iTween.Resume calls below halt and restart it.
		iTween.MoveTo (GameObject.Find("line"), iTween.Hash("x",3.48f,"looptype",iTween.LoopType.loop,"easetype", iTween.EaseType.linear,"speed",2f));

		//mover forward
		iTween.MoveTo (GameObject.Find("pizza-tray"), iTween.Hash("x",-1.15f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		yield return new WaitForSeconds(.2f);

		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();


		// The fixed 2 s wait keeps boff locked while the tray travels, whatever distance the tween
		// actually covers.
		yield return new WaitForSeconds(2f);
		GameObject.Find ("boff").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = true; 

	}
	IEnumerator boff1()
	{
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();	
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

		// Pause rather than stop keeps the looping tween on "line" alive so bon11 can resume it.
		iTween.Pause (GameObject.Find ("line"));

		GameObject.Find ("boff").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = false; 


		yield return new WaitForSeconds(.2f);

		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();



		yield return new WaitForSeconds(.5f);
		GameObject.Find ("mon").GetComponent<Animator>().enabled=true;
		GameObject.Find("mon").GetComponent<tk2dButton>().enabled = true; 

	}

	IEnumerator mon1()
	{


		//box1 forward

		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("moving").GetComponent<AudioSource>().Play();
		GameObject.Find ("mon").GetComponent<Animator>().enabled=false;
		GameObject.Find("mon").GetComponent<tk2dButton>().enabled = false; 	
		GameObject.Find ("mon").GetComponent<SpriteRenderer> ().enabled = false;

		iTween.MoveTo (GameObject.Find ("box1"), iTween.Hash ("x", 1.45f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		// The wait is fixed, not tied to the tween, so box1 is hidden and replaced by box2 after 2
		// s even if it has not reached x 1.45.
		yield return new WaitForSeconds (2f);

		GameObject.Find("moving").GetComponent<AudioSource>().Stop();	
		GameObject.Find ("box1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("box2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("front").GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds(.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();

		yield return new WaitForSeconds (1f);
		// Comes 1.2 s after the box swap; enabling the colliders here is what makes the ready
		// pizza touchable.
		GameObject.Find ("ready-pizza").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("ready-pizza").GetComponent<BoxCollider> ().enabled = true;
		 GameObject.Find ("collider").GetComponent<BoxCollider> ().enabled = true;

	}
		IEnumerator bon11()
		{
		GameObject.Find("belts").GetComponent<AudioSource>().Play();	
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

		GameObject.Find ("bon1").GetComponent<Animator>().enabled=false;
		GameObject.Find ("bon1").GetComponent<tk2dButton>().enabled=false; 
		GameObject.Find ("bon1").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("boff1").GetComponent<SpriteRenderer> ().enabled = true;

		// Restarts the belt paused in boff1.
		iTween.Resume (GameObject.Find ("line"));

			//mover forward
		iTween.MoveTo (GameObject.Find ("box2"), iTween.Hash ("x", 7.5f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		// box2 and the tray share target x 7.5 and speed 2, so they move together when they start
		// aligned.
		iTween.MoveTo (GameObject.Find("pizza-tray"), iTween.Hash("x",7.5f,"easetype",iTween.EaseType.linear,"speed",2f,"islocal",true));

		yield return new WaitForSeconds(.2f);

		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();



			yield return new WaitForSeconds(2f);
			GameObject.Find ("boff1").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = true; 



		}
	IEnumerator boff11()
	{

		GameObject.Find("belts").GetComponent<AudioSource>().Stop();	
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

		iTween.Pause (GameObject.Find ("line"));

		GameObject.Find ("boff1").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff1").GetComponent<tk2dButton>().enabled = false; 


		yield return new WaitForSeconds(.2f);

		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem> ().Play ();



		yield return new WaitForSeconds(.2f);
		// Counts one pass through the scene. For example, num 3 becomes 4, fails the test and
		// slides "next" to local y -2.6; any value still below 4 reloads scene9 and replays the
		// sequence.
		GameManager.Instance.num ++;
		if (GameManager.Instance.num < 4) {
			Application.LoadLevel ("scene9");
		} else {
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -2.6f, "easetype", iTween.EaseType.linear, "speed", 3.5f, "islocal", true));
		}
	}



		void next1()
		{
			Application.LoadLevel ("LoadingScene");
			// LoadLevel returns and the method keeps running, so this static value and the sound
			// below are still set after the scene change is requested.
			LoadingScene.SceneNumber = 10;
			GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
			GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

		}




		void Update ()
		{

		}
}
