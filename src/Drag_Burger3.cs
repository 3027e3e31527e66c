/*
 * Handles trigger contacts for "piece3". A "ChangeColor" contact starts the frying sound and
 * smoke. Two seconds later the piece darkens, but only while GridPlay.isvalue is 3. A "Drag"
 * contact stops the sound, smoke and any running fry, removes the Drag_burger1 component,
 * re-enables Tawa1, pins the piece in place and hides the indicator. Chese_Asset then enables and
 * pulses "4-cheese" and switches off the four burger-shape colliders.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Burger3 : MonoBehaviour
{
    public ParticleSystem smoke;
    public AudioSource Dragaudio, Fryingsound;
    public GameObject Indicator;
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
            Destroy(GameObject.Find("piece3").GetComponent<Drag_burger1>());
            // Tawa1 comes back on here because this script's Chese_Asset, unlike the one for the
            // second piece, does not touch it.
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("piece3").transform.localPosition = new Vector3(-4.373823f, 1.329227f, 0);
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
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled = true;
        iTween.ScaleTo(GameObject.Find("4-cheese"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }

    IEnumerator Change_Color(float WaitTime)
    {
        
        yield return new WaitForSeconds(WaitTime);
        // The value is read once, after the wait. If it is not 3, nothing darkens and Tawa1 keeps
        // whatever state it had.
        if (GridPlay.isvalue == 3)
        {
            for (float i = 1; i >= 0.5f; i -= 0.1f)
            {
                GameObject.Find("piece3").GetComponent<SpriteRenderer>().color = new Color(i, i, i);
                GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.2f);
            }
        }

       
    }
}
