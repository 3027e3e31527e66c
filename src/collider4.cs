/*
 * Handles drops onto a target for four pieces named 11, 22, 33 and 44, and acts only when the
 * script sits on an object named collider. Each placement removes the piece's Drag, turns off its
 * Animator and BoxCollider, tweens it to a fixed local spot at scale 1, and plays comp and com.
 * Placing 11, 22 or 33 turns on the Animator and BoxCollider of the next piece, so the pieces form
 * a chain. Placing 44 ends the chain by hiding boff and enabling bon1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider4 : MonoBehaviour
{
	// Use this for initialization
	void Start () {
	}

    private IEnumerator OnTriggerEnter(Collider col)
    {
        // On any other owner object nothing happens, and the 0.1 s wait delays every name check
        // below.
        if (this.gameObject.transform.name == "collider")
        {
            yield return new WaitForSeconds(.1f);
            // The tests are separate ifs, but the four names differ, so at most one body runs for
            // a given entry.
            if (col.gameObject.transform.name == "11")
            {
                Destroy(GameObject.Find("11").GetComponent<Drag>());
                yield return new WaitForSeconds(.1f);
                // The Animator is turned off before the scale tween. An enabled Animator writes
                // its animated properties every frame and would override the tween on any property
                // it drives.
                GameObject.Find("11").GetComponent<Animator>().enabled = false;
                GameObject.Find("11").GetComponent<BoxCollider>().enabled = false;
                // In this code, 22's Animator and BoxCollider are switched on only when 11 is
                // placed, which lets 22 fire this trigger next.
                GameObject.Find("22").GetComponent<Animator>().enabled = true;
                GameObject.Find("22").GetComponent<BoxCollider>().enabled = true;
                // Scale takes a fixed 0.3 s, while the move uses speed 2, so its duration follows
                // distance. A piece 1 unit away takes 0.5 s and is still moving after the scale
                // ends.
                iTween.ScaleTo(GameObject.Find("11"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.MoveTo(GameObject.Find("11"), iTween.Hash("x", -1.24f, "y", 1.75f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
            }

            if (col.gameObject.transform.name == "22")
            {
                Destroy(GameObject.Find("22").GetComponent<Drag>());
                yield return new WaitForSeconds(.1f);
                GameObject.Find("22").GetComponent<Animator>().enabled = false;
                GameObject.Find("22").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("33").GetComponent<Animator>().enabled = true;
                GameObject.Find("33").GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(GameObject.Find("22"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.MoveTo(GameObject.Find("22"), iTween.Hash("x",-0.6f, "y", 1.74f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
            }

            if (col.gameObject.transform.name == "33")
            {
                Destroy(GameObject.Find("33").GetComponent<Drag>());
                yield return new WaitForSeconds(.1f);
                GameObject.Find("33").GetComponent<Animator>().enabled = false;
                GameObject.Find("33").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("44").GetComponent<Animator>().enabled = true;
                GameObject.Find("44").GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(GameObject.Find("33"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.MoveTo(GameObject.Find("33"), iTween.Hash("x", -0.47f, "y", 1.94f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
            }

            if (col.gameObject.transform.name == "44")
            {
                Destroy(GameObject.Find("44").GetComponent<Drag>());
                yield return new WaitForSeconds(.1f);
                GameObject.Find("44").GetComponent<Animator>().enabled = false;
                GameObject.Find("44").GetComponent<BoxCollider>().enabled = false;
                // Only 44 is also rotated back to z 0 over 0.3 s, and no further piece is enabled.
                iTween.RotateTo(GameObject.Find("44"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.ScaleTo(GameObject.Find("44"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.MoveTo(GameObject.Find("44"), iTween.Hash("x", 0.14f, "y", 1.69f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();

                // bon1 appears 0.6 s after 44 enters, from waits of 0.1, 0.1, 0.2 and 0.2 s.
                yield return new WaitForSeconds(.2f);
                GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("bon1").GetComponent<Animator>().enabled = true;
                GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = true;
            }

            

        }
    }

	// Update is called once per frame
	void Update () {
		
	}
}
