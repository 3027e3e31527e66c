/*
 * Fries and serves the "1-chicken" piece in response to trigger contacts. A "ChangeColor" contact
 * starts Change_Color, the smoke particles and the frying sound; the coroutine waits, then darkens
 * the chicken in steps and keeps the Tawa1 collider off, with no GridPlay check. A "Drag" contact
 * stops the fry and coroutines, parks the chicken at a fixed local position and disables "2-meat".
 * It then re-enables Tawa1 and calls Chese_Asset, which hides Cheselayer, offers ketchup and locks
 * the other meat choices.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Draw_Chicken1 : MonoBehaviour
{
    public GameObject Cheselayer;                      //cheselayer
    public ParticleSystem smoke;                       //particle system  
    public AudioSource Dragaudio,Fryingsound;                     //dragaudio
    public GameObject indicator;                       //Arrow indicator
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
            // Each Find needs its named object active in the scene, or the chained call throws a
            // NullReferenceException; removing Drag_burger1 ends that script's control of the
            // served chicken.
            Destroy(GameObject.Find("1-chicken").GetComponent<Drag_burger1>());
            GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            // The position is local, relative to the chicken's parent.
            GameObject.Find("1-chicken").transform.localPosition = new Vector3(-2.612991f, 2.110f, 0f);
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
        // Cheselayer is turned off before ketchup becomes the pick.
        Cheselayer.SetActive(false);
        GameObject.Find("5-ketchup").GetComponent<BoxCollider>().enabled = true;
        // Because "islocal" is set, iTween scales in local space, pulsing the ketchup between its
        // size and 0.8 for as long as the loop runs.
        iTween.ScaleTo(GameObject.Find("5-ketchup"), iTween.Hash("x", 0.8f, "y", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Disables the colliders of all eight named choice objects, so no further meat can be
        // dropped in.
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
        // f falls by 0.1 from 1 until float rounding takes it below 0.5, taking the chicken from
        // white to about half grey at 0.2 s per step.
        for (float f = 1f; f >= 0.5; f -= 0.1f)
        {
            GameObject.Find("1-chicken").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
            // Rewritten each step, so Tawa1 stays off during the fry; only the Drag branch turns
            // it back on.
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
            yield return new WaitForSeconds(0.2f);
        }
       
    }
    #endregion
}
