/*
 * When a collider enters this object's trigger, this coroutine matches the entering object's name
 * against egg1 to egg8 and runs a timed sequence for that egg. Each sequence removes the egg's
 * Drag component, freezes it, switches on the next egg, animates the egg into a fixed local slot
 * with iTween, and then plays the shared sound and particle effects. The eggs therefore form a
 * chain from egg1 to egg8. When egg8 finishes, the "onh" object is activated. Every object is
 * found with GameObject.Find, so the scene's object names must match these strings exactly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, and each trigger entry
	/// starts its own instance, so two entries close together can have overlapping sequences.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col){
		// Only the object named "collider" reacts. On any other object holding this script, the
		// coroutine ends at once.
		if (this.gameObject.transform.name == "collider"){
			yield return new WaitForSeconds(0.1f);
			if (col.gameObject.transform.name == "egg1"){
				// Destroy removes the egg's Drag component at the end of the current frame, well
				// before the following 0.1 second wait is over.
				Destroy(GameObject.Find("egg1").GetComponent<Drag>());
				// The "hand" sprite is hidden only in the egg1 branch, so it disappears on the
				// first placement and is never shown again here.
				GameObject.Find("hand").gameObject.GetComponent<SpriteRenderer>().enabled = false;
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg1").GetComponent<Animator>().enabled = false;
				// Turning off this egg's BoxCollider keeps it from entering the trigger again.
				// Turning on the next egg's collider is what lets the next branch run.
				GameObject.Find("egg1").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg2").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg2").GetComponent<BoxCollider>().enabled = true;
				// The scale goes linearly to 1 on x and y over 0.2 seconds. The z scale is left
				// unchanged.
				iTween.ScaleTo(GameObject.Find("egg1"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				// Because the move uses "speed" rather than "time", its length depends on the
				// distance. Moving from local (0,0) to (0.35,0.25) covers about 0.43 units, which
				// takes about 0.22 seconds at a speed of 2.
				iTween.MoveTo(GameObject.Find("egg1"), iTween.Hash("x", 0.35f, "y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				// This wait matches the 0.2 second scale tween, so the sound and particles start
				// about when the egg reaches full size.
				yield return new WaitForSeconds(0.2f);
				// Every branch uses the same "comp" AudioSource and "com" ParticleSystem, so each
				// placement restarts those effects.
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			// These are separate ifs, not else-ifs, but an object has only one name, so at most
			// one branch runs per entry.
			if (col.gameObject.transform.name == "egg2"){
				Destroy(GameObject.Find("egg2").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg2").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg2").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg3").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg3").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg2"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				// The first four slots share local y 0.25, and their x values step down from 0.35
				// through -0.27 and -0.96 to -1.62.
				iTween.MoveTo(GameObject.Find("egg2"), iTween.Hash("x", -0.27f, "y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if (col.gameObject.transform.name == "egg3"){ 
				Destroy(GameObject.Find("egg3").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg3").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg3").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg4").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg4").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg3"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				iTween.MoveTo(GameObject.Find("egg3"), iTween.Hash("x", -0.96f, "y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
				// Nothing follows this wait in the egg3 branch, so it only delays when the
				// coroutine ends.
				yield return new WaitForSeconds(0.2f);
			}
			if (col.gameObject.transform.name == "egg4"){
				Destroy(GameObject.Find("egg4").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg4").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg4").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg5").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg5").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg4"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				iTween.MoveTo(GameObject.Find("egg4"), iTween.Hash("x", -1.62f, "y", 0.25f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if (col.gameObject.transform.name == "egg5"){
				Destroy(GameObject.Find("egg5").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg5").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg5").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg6").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg6").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg5"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				// egg5 begins the second row at y -0.39, reusing the x values of the first row.
				iTween.MoveTo(GameObject.Find("egg5"), iTween.Hash("x", 0.35f, "y", -0.39f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if (col.gameObject.transform.name == "egg6"){
				Destroy(GameObject.Find("egg6").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg6").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg6").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg7").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg7").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg6"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				iTween.MoveTo(GameObject.Find("egg6"), iTween.Hash("x", -0.27f, "y", -0.39f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if (col.gameObject.transform.name == "egg7"){
				Destroy(GameObject.Find("egg7").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg7").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg7").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("egg8").GetComponent<Animator>().enabled = true;
				GameObject.Find("egg8").GetComponent<BoxCollider>().enabled = true;
				iTween.ScaleTo(GameObject.Find("egg7"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				iTween.MoveTo(GameObject.Find("egg7"), iTween.Hash("x", -0.96f, "y", -0.39f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			// egg8 is the last egg, so no next egg is enabled in this branch.
			if (col.gameObject.transform.name == "egg8"){
				Destroy(GameObject.Find("egg8").GetComponent<Drag>());
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("egg8").GetComponent<Animator>().enabled = false;
				GameObject.Find("egg8").GetComponent<BoxCollider>().enabled = false;
				iTween.ScaleTo(GameObject.Find("egg8"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.2f));
				// The last slot uses x -1.66, not the -1.62 used by egg4.
				iTween.MoveTo(GameObject.Find("egg8"), iTween.Hash("x", -1.66f, "y", -0.39f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
				// "onh" is switched on 1.9 seconds after egg8 enters: 0.1, 0.1 and 0.2 seconds of
				// earlier waits plus this 1.5 seconds.
				yield return new WaitForSeconds(1.5f);
				GameObject.Find("onh").GetComponent<Animator>().enabled = true;
				GameObject.Find("onh").GetComponent<tk2dButton>().enabled = true;
			}
			
		}
	}

    // Update is called once per frame
    void Update()
    {
        
    }
}
