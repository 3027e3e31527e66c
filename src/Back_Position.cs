/*
 * Each frame it checks a static flag on GridPlay; once the flag is set, it stops the particle
 * system after 15 seconds. After 17 seconds it slides "Chese_Stand" to a fixed point, enables the
 * "2-meat" collider and starts that object pulsing in a loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Back_Position : MonoBehaviour
{
    public ParticleSystem Sotpparticle;
	// Use this for initialization



    void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
	    if(GridPlay.isparticleplay)
        {
            StartCoroutine(Stop_Particle(15f));
            StartCoroutine(Chese_Position(17f));     
                
            // The flag is cleared in the same frame, so the two coroutines start once per raise
            // instead of on every later frame.
            GridPlay.isparticleplay = false;

           
        }	
	}

    IEnumerator Stop_Particle(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        Sotpparticle.Stop();
    }
   IEnumerator Chese_Position(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        iTween.MoveTo(GameObject.Find("Chese_Stand"), iTween.Hash("x", -12.87f, "y", 7.24f, "easetype", iTween.EaseType.linear, "time", 2f));
        Assetcollide();  
    }

    void Assetcollide()
    {
        GameObject.Find("2-meat").GetComponent<BoxCollider>().enabled=true;
         iTween.ScaleTo(GameObject.Find("2-meat"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
    }
}
