/*
 * Runs the fry-and-serve sequence for the "2-fish" piece from trigger contacts. A "ChangeColor"
 * contact starts the smoke particles, the frying sound and Change_Color, which after a wait
 * darkens the fish step by step and keeps the Tawa1 collider off; unlike the burger handlers, it
 * checks no GridPlay value first. A "Drag" contact stops all of this and parks the fish at a fixed
 * local position. It also closes the "2-meat" collider, reopens Tawa1 and passes on to the ketchup
 * step through Chese_Asset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Fish : MonoBehaviour
{
    public GameObject Cheselayer;                  //cheselayer
    public ParticleSystem smoke;                   //particle system
    public AudioSource Dragaudio,Fryingsound;                //Audio source
    public GameObject indicator;                   //Arrow indicator
    #region Start
    // Start is called before the first frame update
    void Start()
    {
      
    }
    #endregion
    #region Update
    // Update is called once per frame
    void Update()
    {
        
    }
    #endregion
    #region OnTriggerEnter
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            Fryingsound.Stop();
            // Ends a fry still running, so its loop neither darkens the served piece nor turns the
            // griddle off again.
            StopAllCoroutines();
            // Each Find needs the named object active in the scene, or the chained call throws;
            // taking Drag_burger1 off the fish stops that script acting on it once served.
            Destroy(GameObject.Find("2-fish").GetComponent<Drag_burger1>());
            GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            // The position is local, so it is relative to the fish's parent rather than to world
            // space.
            GameObject.Find("2-fish").transform.localPosition = new Vector3(-2.612991f, 2.110f, 0f);
            indicator.SetActive(false);
            smoke.Stop();
            Chese_Asset();
        }
        if (col.gameObject.tag == "ChangeColor")
        {       
            StartCoroutine(Change_Color(2.0f));
            smoke.Play();
            Fryingsound.Play();
        }
    }
    #endregion

    #region Chese_Asset
    //After drag asset
    public void Chese_Asset()
    {
        // Cheselayer is hidden before ketchup becomes the active pick.
        Cheselayer.SetActive(false);
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = true;
        // With "islocal" set, iTween scales in local space; the ping-pong loop keeps the ketchup
        // pulsing between its size and 0.8.
        iTween.ScaleTo(GameObject.Find("5-ketchup"), iTween.Hash("x", 0.8f, "y", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Turns off the colliders of all eight named choice objects, so none of them can start
        // another fry.
        GameObject.Find("Chicken Hen").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chiscken Fish").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Cow").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Chicken Sheep").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("Vector Chicken 4").GetComponent<BoxCollider>().enabled = false;
    }
    #endregion
    #region Change_Color Coroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // f falls by 0.1 from 1 until float rounding takes it below 0.5, so the fish fades from
        // white to about half grey, one step every 0.2 s.
        for (float f = 1f; f >= 0.5; f -= 0.1f)
        {
            GameObject.Find("2-fish").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
            // Set again on every step, so Tawa1 stays off while frying; only the Drag branch turns
            // it back on.
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
            yield return new WaitForSeconds(0.2f);
        }
       
    }
    #endregion
}
