/*
 * Handles trigger contacts for "Piece2.2". A "ChangeColor" contact starts the frying sound and
 * smoke. Two seconds later the piece darkens, but only while GridPlay.isvalue is 2. A "Drag"
 * contact stops the sound, smoke and any running fry, removes the Drag_burger1 component, pins the
 * piece in place and hides the indicator. Chese_Asset then makes "4-cheese" the next active item,
 * turns off the four burger-shape colliders and turns Tawa1 back on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Burger2 : MonoBehaviour
{
  
    public ParticleSystem smoke;
    public AudioSource Dragaudio, Fryingsound;
    public GameObject Indicator;
    // Use this for initialization
   


        void Start()
	{

       
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Drag")
        {

            Dragaudio.Play();
            Fryingsound.Stop();
            // Ends a fry still running, so its loop neither darkens the served piece nor turns the
            // griddle off again.
            StopAllCoroutines();
            Destroy(GameObject.Find("Piece2.2").GetComponent<Drag_burger1>());
            GameObject.Find("Piece2.2").transform.localPosition = new Vector3(-4.423823f, 1.469226f, 0);
            Indicator.SetActive(false);
            smoke.Stop();

            Chese_Asset();

        }
        if (col.gameObject.tag == "ChangeColor")
        {
             Fryingsound.Play();
            StartCoroutine(Change_Color(2));
            smoke.Play();
        }
    }
    public void Chese_Asset()
    {
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled=true;
        iTween.ScaleTo(GameObject.Find("4-cheese"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled=false;
        // In this script Tawa1 is re-enabled here rather than in the Drag branch, so the griddle
        // accepts a new contact once the piece is served.
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled=true;
    }

    IEnumerator Change_Color(float WaitTime)
    {
          
        
        yield return new WaitForSeconds(WaitTime);
        // The check runs only once, when the two-second wait ends. Any value other than 2 ends the
        // coroutine with no tint change, and the sound and smoke keep running until a Drag
        // contact.
        if (GridPlay.isvalue == 2)
        {
            for (float i = 1; i >= 0.5f; i -= 0.1f)
            {
                // The sprite is looked up by name on every step, so renaming "Piece2.2" breaks
                // both this loop and the Drag branch.
                GameObject.Find("Piece2.2").GetComponent<SpriteRenderer>().color = new Color(i, i, i);
                GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.2f);
             }

        }

        
       
    }
}
