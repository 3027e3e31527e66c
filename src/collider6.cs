/*
 * Handles two trigger zones with one script, choosing the behaviour from this object's own name.
 * "collider" accepts plate3 and "collider2" accepts pizza-ovan. Each accepted object loses its
 * Drag component and collider and is tweened to a fixed local spot. After 2 s the branch enables
 * the Animator and tk2dButton of "ovanon" or "bony", then plays "comp" and "com".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider6 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	IEnumerator OnTriggerEnter(Collider col)
	{ 
		if(this.gameObject.transform.name=="collider")
		{
			yield return new WaitForSeconds(0.1f); 
			if(col.gameObject.transform.name=="plate3") {
				Destroy(GameObject.Find("plate3").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				GameObject.Find("plate3").GetComponent<Animator>().enabled=false;
				GameObject.Find("plate3").GetComponent<BoxCollider>().enabled=false;
				// This scales to 0.7 over 0.3 s, while MoveTo at speed 2 runs for distance divided
				// by 2 seconds, so the two tweens can end at different times.
				iTween.ScaleTo(GameObject.Find("plate3"),iTween.Hash("x",0.7f,"y",0.7f,"easetype",iTween.EaseType.linear,"time",0.3f)); 
                iTween.MoveTo(GameObject.Find("plate3"), iTween.Hash("x", 0.06f, "y", -0.84f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(2f);
				GameObject.Find("ovanon").GetComponent<Animator>().enabled=true;
				GameObject.Find("ovanon").GetComponent<tk2dButton>().enabled=true;
				yield return new WaitForSeconds(0.2f); 
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
		}
		// This is a separate if and not an else. An object named neither "collider" nor
		// "collider2" ignores every entry.
		if(this.gameObject.transform.name=="collider2")
		{
			yield return new WaitForSeconds(0.1f); 
			if(col.gameObject.transform.name=="pizza-ovan") {
				Destroy(GameObject.Find("pizza-ovan").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				// Pausing the tweens already on pizza-ovan keeps them from competing with the new
				// ScaleTo and MoveTo. Unlike plate3, its Animator is left running.
				iTween.Pause(GameObject.Find("pizza-ovan"));
				GameObject.Find("pizza-ovan").GetComponent<BoxCollider>().enabled=false;
				iTween.ScaleTo(GameObject.Find("pizza-ovan"),iTween.Hash("x",1f,"y",1f,"easetype",iTween.EaseType.linear,"time",0.1f)); 
                iTween.MoveTo(GameObject.Find("pizza-ovan"), iTween.Hash("x", 2.25f, "y", -2.1f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(2f); 
				// The "bony" sprite is switched on as well, so the button only appears once the
				// pizza has arrived.
				GameObject.Find("bony").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("bony").GetComponent<Animator>().enabled=true;
				GameObject.Find("bony").GetComponent<tk2dButton>().enabled=true;
				yield return new WaitForSeconds(0.2f); 
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
		}
	}

    // Update is called once per frame
    void Update()
    {
        
    }
}
