/*
 * Handles trigger contacts for the "3-beef" piece. A "ChangeColor" contact starts the frying sound
 * and smoke, and two seconds later the sprite starts to darken while the Tawa1 collider is off. A
 * "Drag" contact serves the piece: it removes the piece's Drag_burger1 component, re-enables
 * Tawa1, snaps the piece to a fixed spot, and stops the indicator and smoke. Chese_Asset then
 * opens the next step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Beef : MonoBehaviour
{
    public GameObject Cheselayer;
    public ParticleSystem smoke;
    public AudioSource Dragaudio, Fryingsound;
    public GameObject indicator;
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
            // Destroy takes effect at the end of the frame, so the component still exists for the
            // rest of this call.
            Destroy(GameObject.Find("3-beef").GetComponent<Drag_burger1>());
            GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("3-beef").transform.localPosition = new Vector3(-2.612991f, 2.11f, 0);
            indicator.SetActive(false);
            smoke.Stop();

            Chese_Asset();

        }
        if(col.gameObject.tag=="ChangeColor")
        {
            Fryingsound.Play();                                                    
            StartCoroutine(Change_Color(2f));
            smoke.Play();
        }

    }


    /// <summary>
    /// Hides the cheese layer and enables the "5-ketchup" collider with a looping local pulse. It
    /// also turns off the colliders of the eight chicken objects so they stop reacting.
    /// </summary>
    public void Chese_Asset()
    {
        Cheselayer.SetActive(false);
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = true;
        iTween.ScaleTo(GameObject.Find("5-ketchup"), iTween.Hash("x", 0.8f, "y", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled=false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled =false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled=false;
}
    IEnumerator Change_Color(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // The tint goes from 1 down toward 0.5 in steps of 0.1, one step every 0.2 s. That darkens
        // the sprite from white to about half grey in roughly a second.
        for (float i = 1; i >= 0.5f; i -= 0.1f)
        {
            GameObject.Find("3-beef").GetComponent<SpriteRenderer>().color = new Color(i, i, i);
            // The collider is switched off on every pass, so Tawa1 stays off for the whole fry;
            // the Drag branch turns it back on.
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
            yield return new WaitForSeconds(0.2f);
        }
    }
}
