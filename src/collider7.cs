/*
 * Runs when "ready-pizza" enters the object named "collider". It removes the pizza's Drag
 * component, disables its Animator and collider, and moves it at speed 2 to a local spot without
 * scaling. After 2 s it enables and shows "bon1" with its button, then 0.2 s later plays "comp"
 * and "com".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class collider7 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
	IEnumerator OnTriggerEnter(Collider col)
	{
        if (this.gameObject.transform.name == "collider")
        {
            yield return new WaitForSeconds(0.1f); 
            if (col.gameObject.transform.name == "ready-pizza")
            {
                Destroy(GameObject.Find("ready-pizza").GetComponent<Drag>()); 
                yield return new WaitForSeconds(0.1f); 
                GameObject.Find("ready-pizza").GetComponent<Animator>().enabled=false;
				GameObject.Find("ready-pizza").GetComponent<BoxCollider>().enabled=false;
                // No ScaleTo is used here, so only the position changes and the move lasts
                // distance divided by 2 seconds.
                iTween.MoveTo(GameObject.Find("ready-pizza"), iTween.Hash("x", 2.62f, "y", 0.23f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
				yield return new WaitForSeconds(2f);
				// The Animator, the tk2dButton and the sprite are all enabled together, so "bon1"
				// appears already clickable.
				GameObject.Find("bon1").GetComponent<Animator>().enabled=true;
				GameObject.Find("bon1").GetComponent<tk2dButton>().enabled=true;
				GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled=true;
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
