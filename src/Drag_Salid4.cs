/*
 * When an object tagged Drag enters this trigger, the code plays a sound, freezes salid_4 at a
 * fixed local position, disables the four Salid button colliders and hides the indicator.
 * Check_Value resumes 1.5 s later. It enables Tawa1, then uses the shared static GridPlay.isvalue
 * to choose which single piece tweens to x 1.05, y 0.1 in 1 s. Indicator_set brings the indicator
 * back after a further second. Objects are found by name each time, so they must be active in the
 * scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Salid4 : MonoBehaviour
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
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            // The lower-case name salid_4 must match the scene object exactly, because
            // GameObject.Find compares names case-sensitively.
            Destroy(GameObject.Find("salid_4").GetComponent<Drag_burger1>());
            // Disabling these colliders stops the Salid buttons from reacting. This class never
            // turns them back on.
            GameObject.Find("Salid_Button1").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button2").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_button3").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("Salid_Button4").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("salid_4").transform.localPosition = new Vector3(-0.7837021f, 0.67037f, 0);
            StartCoroutine(Check_Value(1.5f));
            indicator.SetActive(false);
        }
    }



    IEnumerator Check_Value(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // Enabled before the branch, so an isvalue outside 1 to 4 still enables Tawa1 but moves
        // nothing.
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
        // The indicator returns 2.5 s after the trigger, as the tween finishes.
        StartCoroutine(Indicator_set(1));
    }

    IEnumerator Indicator_set(float WaitTIme)
    {
        yield return new WaitForSeconds(WaitTIme);
        indicator.SetActive(true);
    }
}
