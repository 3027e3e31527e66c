/*
 * Once the bottle touches a "Drag" trigger, it hides the cap and the first hand hint and removes
 * its Drag_burger1 component. It pins the bottle at a fixed spot and tips it to 83 degrees while
 * "Sprite" shrinks flat along y. A chain of coroutines runs next: after 3 s the bottle slides
 * away, 0.5 s later the home and previous buttons appear, and 0.2 s after that "home" starts
 * pulsing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Bottle : MonoBehaviour
{
    public GameObject Cap, hand1, Prevbtn, Homebtn;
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
            Cap.SetActive(false);
            Destroy(GameObject.Find("bottles").GetComponent<Drag_burger1>());
            iTween.RotateTo(GameObject.Find("bottles"), iTween.Hash("x", 0f, "y", 0f, "z", 83.000f, "islocal", true, "easetype", iTween.EaseType.linear, "time", 1f));
            iTween.ScaleTo(GameObject.Find("Sprite"), iTween.Hash("y", 0f, "z", 83.000f, "islocal", true, "easetype", iTween.EaseType.linear, "time", 2.3f));
            GameObject.Find("bottles").transform.localPosition = new Vector3(-4.079f, -1.422f, 0);
            hand1.SetActive(false);
            StartCoroutine(Move_Bottle(3f));
            
        }

    }

    IEnumerator Move_Bottle(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // This move is driven by speed rather than time, so how long it takes depends on the
        // distance to the target.
        iTween.MoveTo(GameObject.Find("bottles"), iTween.Hash("x", -8.67f, "y", -1.653266f, "islocal", true, "easetype", iTween.EaseType.linear, "speed", 0.2f));
        StartCoroutine(Active_Home(0.5f));
    }

    IEnumerator Active_Home(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        Homebtn.SetActive(true);
        Prevbtn.SetActive(true);
        StartCoroutine(Scale_Home(0.2f));
    }

    IEnumerator Scale_Home(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        iTween.ScaleTo(GameObject.Find("home"), iTween.Hash("x", 0.8f, "y", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }
}
