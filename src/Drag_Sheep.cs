/*
 * Handles frying and serving of the "6-sheep" piece through trigger contacts. On "ChangeColor" it
 * starts the frying sound, the Change_Color coroutine and the smoke particles; the coroutine
 * waits, then fades the sheep towards grey and keeps the Tawa1 collider disabled, without checking
 * GridPlay. On "Drag" it stops the fry, sets the sheep at a fixed local position and disables
 * "2-meat". It then re-enables Tawa1 and runs Chese_Asset to make ketchup the next pick.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Sheep : MonoBehaviour
{
    public GameObject Cheselayer;                   //cheselayer
    public ParticleSystem smoke;                   //particle system
    public AudioSource Dragaudio,Fryingsound;                  //Audio source
    public GameObject indicator;                     //Arrow indicator
    // Start is called before the first frame update
    #region Start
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
            // A missing or inactive named object makes Find return null and the chained
            // GetComponent throw; removing Drag_burger1 ends that script's hold on the served
            // sheep.
            Destroy(GameObject.Find("6-sheep").GetComponent<Drag_burger1>());
            GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            // The coordinates are local, relative to the sheep's parent.
            GameObject.Find("6-sheep").transform.localPosition = new Vector3(-2.612991f, 2.110f, 0f);
            indicator.SetActive(false);
            smoke.Stop();
            Chese_Asset();
        }
        if (col.gameObject.tag == "ChangeColor")
        {
          
            Fryingsound.Play();
            StartCoroutine(Change_Color(2.0f)); 
            smoke.Play();
        }
    }
    #endregion
    #region Chese_Asset
    public void Chese_Asset()
    {
        // Cheselayer is switched off before ketchup is offered.
        Cheselayer.SetActive(false);
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = true;
        // Pulses the ketchup between its size and 0.8 in local space, looping back and forth until
        // the tween is stopped.
        iTween.ScaleTo(GameObject.Find("5-ketchup"), iTween.Hash("x", 0.8f, "y", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Closes the colliders of all eight named choice objects so no other meat can be chosen
        // now.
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
    #region Change_Color Couroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // With f stepping down by 0.1 from 1 until it drops below 0.5, the sheep ends near half
        // brightness after about a second at 0.2 s per step.
        for (float f = 1f; f >= 0.5; f -= 0.1f)
        {
            GameObject.Find("6-sheep").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
            // Repeated each step so Tawa1 stays closed for the whole fry; the Drag branch is what
            // reopens it.
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
            yield return new WaitForSeconds(0.2f);
        }
       
    }
    #endregion
}
