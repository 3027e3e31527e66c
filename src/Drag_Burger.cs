/*
 * On a "Drag" trigger, it enables the Animator on "open-lips" and removes the burger's
 * Drag_burger1 component. The burger is pinned at a fixed point, shrunk to zero and the first hand
 * is hidden. Two seconds later the second hand appears, and 0.1 s after that "Hand 1" starts
 * moving back and forth.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Drag_Burger : MonoBehaviour
{
    public GameObject Hand,Hand1;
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
            
            GameObject.Find("open-lips").GetComponent<Animator>().enabled = true;
            Destroy(GameObject.Find("burger").GetComponent<Drag_burger1>());
            iTween.ScaleTo(GameObject.Find("burger"), iTween.Hash("x", 0f, "y", 0f, "islocal", true, "easetype", iTween.EaseType.linear, "speed", 0.2f));
            GameObject.Find("burger").transform.localPosition = new Vector3(-4.722273f, -1.383266f, 0);
            Hand.SetActive(false);
            StartCoroutine(Hand_Active(2));

        }

    }

    IEnumerator Hand_Active(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        Hand1.SetActive(true);
        StartCoroutine(Move_Hand(0.1f));
    }

    IEnumerator Move_Hand(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        // With pingPong, the move repeats without end between the hand's starting point and this
        // target.
        iTween.MoveTo(GameObject.Find("Hand 1"), iTween.Hash("x", -4.23f, "y", -2.09f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }
}
