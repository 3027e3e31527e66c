/*
 * Fries and serves the burger piece "Piece1.1" from trigger contacts on this object. "ChangeColor"
 * starts the frying sound, smoke and Change_Color, which after a wait darkens the piece slowly and
 * holds the Tawa1 collider off, but only when GridPlay.isvalue is 1. "Drag" stops the fry, runs
 * Chese_Asset and then places the piece at a fixed local position. Here Tawa1 is reopened inside
 * Chese_Asset rather than in the Drag branch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Draw_Burger1 : MonoBehaviour
{
    #region Variables
    public ParticleSystem smoke;                      //particle system
    public AudioSource Dragaudio, Fryingsound;                        //Audio source
    public GameObject Indicator;                      //Arrow indicator

    #endregion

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
            // If the named object is not active in the scene, Find returns null and the chained
            // call throws; removing Drag_burger1 stops that script acting on the served piece.
            Destroy(GameObject.Find("Piece1.1").GetComponent<Drag_burger1>());
            smoke.Stop();
            Chese_Asset();
            GameObject.Find("Piece1.1").transform.localPosition = new Vector3(-4.423823f, 1.469226f, 0f);
            Indicator.SetActive(false);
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
    //After drag asset
    public void Chese_Asset()
    {
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled = true;
        // Pulses the cheese between its size and 0.8 in an endless ping-pong loop to mark it as
        // the next pick.
        iTween.ScaleTo(GameObject.Find("4-cheese"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Disables all four shape colliders so none can be picked again at this stage.
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
        // Reopening Tawa1 here means any call to Chese_Asset also frees the griddle.
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
    }
    #endregion
    #region Change_Color Couroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // For any GridPlay.isvalue other than 1, the wait ends with no colour change.
        if (GridPlay.isvalue == 1)
        {
            // f goes 1, 0.9, 0.8 and so on until float rounding puts it below 0.5, fading the
            // piece to about half grey.
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {

                GameObject.Find("Piece1.1").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
                GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
                // Steps here are 0.5 s apart, so the fade takes about three seconds.
                yield return new WaitForSeconds(0.5f);
            }
        }
    }
    #endregion

}
