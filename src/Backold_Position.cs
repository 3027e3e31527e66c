/*
 * Reacts once to GridPlay's second flag. After 15 seconds it hides the ketchup layer object. After
 * 17 seconds it enables the "3-salid" collider, slides "Ketchup_Stand" to a fixed spot, starts
 * "3-salid" pulsing and resets "5-ketchup" to unit scale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Backold_Position : MonoBehaviour
{
    public GameObject ketchuplayer;
    // Use this for initialization


    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
	    if(GridPlay.isparticleplay1)
        {
            StartCoroutine(Layer_Off(15));
            StartCoroutine(AssetCollide(17));
            // Clearing the flag here stops Update from starting the same pair of coroutines again
            // next frame.
            GridPlay.isparticleplay1 = false;
        }	
	}

    IEnumerator Layer_Off(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        ketchuplayer.SetActive(false);
    }

    IEnumerator AssetCollide(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        GameObject.Find("3-salid").GetComponent<BoxCollider>().enabled=true;
        iTween.MoveTo(GameObject.Find("Ketchup_Stand"), iTween.Hash("x", -14.25, "y", 7.232937f, "easetype", iTween.EaseType.linear, "time", 1f));
        iTween.ScaleTo(GameObject.Find("3-salid"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        // Vector3.one sets the local scale to (1, 1, 1), which undoes any earlier scaling of that
        // object.
        GameObject.Find("5-ketchup").transform.localScale = Vector3.one;
    }
}
