/*
 * When an object tagged Drag enters this trigger, the code locks Salid_3 at a fixed local
 * position, disables the four Salid button colliders and hides the indicator. It then hands off to
 * two timed coroutines. Check_Value waits 1.5 s, enables Tawa1 and, based on the shared static
 * GridPlay.isvalue, slides one of four pieces to x 1.05, y 0.1 over 1 s. Indicator_set then shows
 * the indicator again after one more second. Name lookups must find active objects, or the calls
 * on them throw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Salid3 : MonoBehaviour
{
    public GameObject indicator;
    public AudioSource Dragaudio;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnTriggerEnter(Collider col)
    {
        // Any Drag-tagged collider entering starts a fresh run, and runs can overlap.
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            // Removing Drag_burger1 and the button colliders ends input on these items. No code in
            // this class restores them.
            Destroy(GameObject.Find("Salid_3").GetComponent<Drag_burger1>());
            GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_3").transform.localPosition = new Vector3(-0.7837021f, 0.67037f, 0);
            // Hiding before starting the coroutine doesn't change the outcome, because Check_Value
            // waits 1.5 s before anything touches the indicator.
            indicator.SetActive(false);
            StartCoroutine(Check_Value(1.5f));
        }
    }







    IEnumerator Check_Value(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // Tawa1 is enabled whatever isvalue holds. Only values 1 to 4 move a piece.
        GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
        if (GridPlay.isvalue == 1)
        {
            iTween.MoveTo(GameObject.Find("Piece1"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        else if (GridPlay.isvalue == 2)
        {
            iTween.MoveTo(GameObject.Find("Piece2"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        else if (GridPlay.isvalue == 3)
        {

            iTween.MoveTo(GameObject.Find("piece3.3"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));

        }
        else if (GridPlay.isvalue == 4)
        {
            iTween.MoveTo(GameObject.Find("piece4.4"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        // The total delay is 1.5 s + 1 s, so the indicator shows 2.5 s after entry.
        StartCoroutine(Indicator_set(1));
    }

    IEnumerator Indicator_set(float WaitTIme)
    {
        yield return new WaitForSeconds(WaitTIme);
        indicator.SetActive(true);
    }
}
