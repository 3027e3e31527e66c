/*
 * Runs a timed placement sequence when one of the objects n1 to n4 enters the trigger, but only
 * while this object is named "collider". Each branch removes the entered object's Drag component,
 * turns off its Animator and BoxCollider, then shrinks it and moves it with iTween to a fixed
 * local spot before playing the "comp" sound and the "com" particles. The n2 branch enables n1 and
 * the n4 branch enables n3, which chains them into the order n2, n1, n4, n3. When n3's move ends,
 * iTween calls comp3, which hides all four objects and enables "soff".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider5 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	/// <summary>
	/// Unity runs an OnTriggerEnter that returns IEnumerator as a coroutine, so each wait pauses
	/// only this entry's handling while the game keeps running.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{ 
		if(this.gameObject.transform.name=="collider")
		{
			yield return new WaitForSeconds(0.1f); 
			if(col.gameObject.transform.name=="n2") {
				// Destroy is deferred to the end of the frame, and the 0.1 s wait after it lets
				// the object settle before its Animator and collider are switched off.
				Destroy(GameObject.Find("n2").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				GameObject.Find("n2").GetComponent<Animator>().enabled=false;
				GameObject.Find("n2").GetComponent<BoxCollider>().enabled=false;
				// A disabled BoxCollider raises no trigger, so switching n1's collider and
				// Animator on here is what makes n1 the next object that can be placed.
				GameObject.Find("n1").GetComponent<Animator>().enabled=true;
				GameObject.Find("n1").GetComponent<BoxCollider>().enabled=true;
				// ScaleTo is time-based and takes 0.3 s, while MoveTo is speed-based at 2 units
				// per second, so its length depends on distance; "islocal" makes x and y
				// parent-space values.
				iTween.ScaleTo(GameObject.Find("n2"),iTween.Hash("x",0.5f,"y",0.5f,"easetype",iTween.EaseType.linear,"time",0.3f)); 
                iTween.MoveTo(GameObject.Find("n2"), iTween.Hash("x", -3.41f, "y", 0.04f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f); 
				GameObject.Find("Steam").GetComponent<ParticleSystem>().Play(); 
				GameObject.Find("frying").GetComponent<AudioSource>().Play();
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if(col.gameObject.transform.name=="n1") {
				Destroy(GameObject.Find("n1").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				GameObject.Find("n1").GetComponent<Animator>().enabled=false;
				GameObject.Find("n1").GetComponent<BoxCollider>().enabled=false;
				iTween.ScaleTo(GameObject.Find("n1"),iTween.Hash("x",0.5f,"y",0.5f,"easetype",iTween.EaseType.linear,"time",0.3f)); 
                iTween.MoveTo(GameObject.Find("n1"), iTween.Hash("x", -4.15f, "y", -0.01f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				// The 2 s wait covers the move. Then "boff" is hidden and "bon1" is shown with its
				// Animator and tk2dButton, so that button only becomes usable after n1 is placed.
				yield return new WaitForSeconds(2f); 
				GameObject.Find("bon1").GetComponent<Animator>().enabled=true;
				GameObject.Find("bon1").GetComponent<tk2dButton>().enabled=true;
				GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled=true;
				yield return new WaitForSeconds(0.2f);
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			if(col.gameObject.transform.name=="n4") {
				Destroy(GameObject.Find("n4").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				GameObject.Find("n4").GetComponent<Animator>().enabled=false;
				GameObject.Find("n4").GetComponent<BoxCollider>().enabled=false;
				// Enabling n3 here hands the sequence on to n3, the last object, in the same way
				// n2 hands it to n1.
				GameObject.Find("n3").GetComponent<Animator>().enabled=true;
				GameObject.Find("n3").GetComponent<BoxCollider>().enabled=true;
				iTween.ScaleTo(GameObject.Find("n4"),iTween.Hash("x",0.5f,"y",0.5f,"easetype",iTween.EaseType.linear,"time",0.3f)); 
                iTween.MoveTo(GameObject.Find("n4"), iTween.Hash("x", -6.33f, "y", -0.29f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(0.2f); 
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
			}
			
			if(col.gameObject.transform.name=="n3") {
				Destroy(GameObject.Find("n3").GetComponent<Drag>()); 
				yield return new WaitForSeconds(0.1f); 
				GameObject.Find("n3").GetComponent<Animator>().enabled=false;
				GameObject.Find("n3").GetComponent<BoxCollider>().enabled=false;
				iTween.ScaleTo(GameObject.Find("n3"),iTween.Hash("x",0.5f,"y",0.5f,"easetype",iTween.EaseType.linear,"time",0.3f)); 
                // "OnComplete" is a method name given as a string, so iTween calls comp3 on this
                // object only when this move ends; renaming comp3 would silently break that link.
                iTween.MoveTo(GameObject.Find("n3"), iTween.Hash("x", -7.07f, "y", -0.33f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete", "comp3", "OnCompleteTarget", this.gameObject));
				// The o2 and o21 to o23 sprites and animators start at once, while n3 is still
				// moving, and do not wait for the move to finish.
				GameObject.Find("o2").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("o21").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("o22").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("o23").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("o2").GetComponent<Animator>().enabled=true;
				GameObject.Find("o21").GetComponent<Animator>().enabled=true;
				GameObject.Find("o22").GetComponent<Animator>().enabled=true;
				GameObject.Find("o23").GetComponent<Animator>().enabled=true;
				yield return new WaitForSeconds(0.2f); 
				GameObject.Find("comp").GetComponent<AudioSource>().Play();
				GameObject.Find("com").GetComponent<ParticleSystem>().Play();
            }
            
		}
        
	}
    /// <summary>
    /// Run by iTween when n3 arrives. It waits 1 s, starts the s1 to s4 animators, and then after a
    /// further 2 s hides the four placed sprites and enables the "soff" Animator and button.
    /// </summary>
    private IEnumerator comp3()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("s1").GetComponent<Animator>().enabled = true;
        GameObject.Find("s2").GetComponent<Animator>().enabled = true;
        GameObject.Find("s3").GetComponent<Animator>().enabled = true;
        GameObject.Find("s4").GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2f);
        // Only the SpriteRenderers are hidden here because the colliders of n1 to n4 were already
        // disabled in their own branches.
        GameObject.Find("n1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("n2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("n3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("n4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("soff").GetComponent<Animator>().enabled = true;
        GameObject.Find("soff").GetComponent<tk2dButton>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
