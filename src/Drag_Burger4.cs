/*
 * Drives the fry-and-serve steps for the burger piece "piece4" from trigger contacts on this
 * object. A "ChangeColor" contact starts the frying sound, smoke and the Change_Color coroutine,
 * which waits and then darkens the piece while holding the Tawa1 collider off. A "Drag" contact
 * ends that fry, fixes the piece at a set local position, turns Tawa1 back on and moves on to the
 * cheese step through Chese_Asset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Burger4 : MonoBehaviour
{
    public GameObject smoke;                       //smoke object
    public AudioSource Dragaudio,Fryingsound;                //Audio source
    public GameObject Indicator;                          //Arrow indicator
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
            // Every GameObject.Find here needs its named object active in the scene, or the
            // chained GetComponent call throws a NullReferenceException; removing Drag_burger1
            // stops that script acting on the served piece.
            Destroy(GameObject.Find("piece4").GetComponent<Drag_burger1>());
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("piece4").transform.localPosition = new Vector3(-1.937438f, -0.9347278f, 0f);
            Indicator.SetActive(false);
            smoke.SetActive(false);
            Chese_Asset();
        }
        if (col.gameObject.tag == "ChangeColor")
        {

            Fryingsound.Play();
            StartCoroutine(Change_Color(2.0f));
            smoke.SetActive(true);
        }
    }
    #endregion

    #region Chese_Asset

    public void Chese_Asset()
    {
        GameObject.Find("4-cheese").GetComponent<BoxCollider>().enabled = true;
        // Scales the cheese to 0.8 and back in an endless linear ping-pong loop, so it keeps
        // pulsing as the next item to pick.
        iTween.ScaleTo(GameObject.Find("4-cheese"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Turns off all four shape colliders so none of them can be picked again at this stage.
        GameObject.Find("1-burger-shape_1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("2-burger-shape-copy_2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("3-burger-shape-copy-3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("4burger-shape-copy-4").GetComponent<BoxCollider>().enabled = false;
    }
    #endregion
    #region Change_Color Coroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // The piece darkens only when GridPlay.isvalue is 4; any other value lets the coroutine
        // end after the wait with no change.
        if (GridPlay.isvalue == 4)
        {
            // f goes 1, 0.9, 0.8 and so on until float rounding takes it below 0.5, fading the
            // sprite from white to about half grey, one step every 0.2 s.
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {
                GameObject.Find("piece4").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
                // Set on every step, so Tawa1 stays off for the whole fry; only the Drag branch
                // turns it back on.
                GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.2f);
            }
        }
       
    }
    #endregion
}
