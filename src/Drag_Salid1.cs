/*
 * When an object tagged Drag enters this trigger, the code plays a sound, pins Salid_1 in place,
 * shuts off the four Salid buttons and hides the indicator. OnTriggerEnter does that at once and
 * starts Check_Value. Check_Value waits 1.5 s, then reads the shared static GridPlay.isvalue to
 * choose which piece to slide, and then starts Indicator_set to show the indicator a second later.
 * Each object is looked up by name, so it must exist and be active, or the lookup returns null and
 * the call on it throws.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;


public class Drag_Salid1 : MonoBehaviour
{
    public AudioSource Dragaudio;
    public GameObject indicator;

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
        // Only colliders tagged Drag start the sequence. Every such entry runs it again and starts
        // another Check_Value.
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            // Destroying the Drag_burger1 component and disabling the button colliders stops
            // further input on these items. Nothing in this class turns them back on.
            Destroy(GameObject.Find("Salid_1").GetComponent<Drag_burger1>());
            GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_1").transform.localPosition = new Vector3(-0.7837021f, 0.67037f, 0);
            StartCoroutine(Check_Value(1.5f));
            indicator.SetActive(false);
        }
    }

    IEnumerator Check_Value(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // Tawa1 is re-enabled only inside a matching branch. An isvalue outside 1 to 4 leaves
        // Tawa1 and every piece untouched, but the indicator still returns.
        if (GridPlay.isvalue == 1)
        {
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            iTween.MoveTo(GameObject.Find("Piece1"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        else if (GridPlay.isvalue == 2)
        {
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            iTween.MoveTo(GameObject.Find("Piece2"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        else if (GridPlay.isvalue == 3)
        {
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            iTween.MoveTo(GameObject.Find("piece3.3"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));

        }
        else if (GridPlay.isvalue == 4)
        {
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            iTween.MoveTo(GameObject.Find("piece4.4"), iTween.Hash("x", 1.05f, "y", 0.1f, "easetype", iTween.EaseType.linear, "time", 1f));
        }
        // The indicator comes back 1.5 + 1 = 2.5 s after the trigger, just as the 1 s piece tween
        // ends.
        StartCoroutine(Indicator_set(1));
    }

    IEnumerator Indicator_set(float WaitTIme)
    {
        yield return new WaitForSeconds(WaitTIme);
        indicator.SetActive(true);
    }
}
