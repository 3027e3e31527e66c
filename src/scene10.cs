/*
 * Plays a timed bus ride on start and then offers two ways out. Start spins both tyres, drives the
 * bus while the camera follows, slides the home button in and, ten seconds in, shows prev_btn;
 * home1 and prev_Button each hand a scene number to the loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scene10 : MonoBehaviour {
    /// <summary>
    /// Set outside this code and activated only at the end of Start; if left unassigned, SetActive
    /// throws there.
    /// </summary>
    public GameObject prev_btn;
	// Use this for initialization
	
	IEnumerator Start () 
	{
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        Camera.main.aspect = 1.5f;
		// LoopType.loop keeps repeating the -45 degree turn, so both tyres spin for as long as the
		// scene runs.
		iTween.RotateBy(GameObject.Find ("tyre"),iTween.Hash("z",-45f,"looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 250f));
		iTween.RotateBy(GameObject.Find ("tyre1"),iTween.Hash("z",-45f,"looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 250f));
		GameObject.Find ("bust").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find ("bus"), iTween.Hash("x", 10f, "easetype", iTween.EaseType.linear, "speed",2f,"islocal",true));
		// Waits are 4, 3 and 3 seconds, so the bus, camera and home button moves are spaced out
		// over ten seconds in all.
		yield return new WaitForSeconds(4f);
		iTween.MoveTo(GameObject.Find ("bus"), iTween.Hash("x", 19f, "easetype", iTween.EaseType.linear, "speed",2.5f,"islocal",true));
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 9.54f, "easetype", iTween.EaseType.linear, "speed", 2.3f, "islocal", true));
		yield return new WaitForSeconds(3f);
		iTween.MoveTo(GameObject.Find ("home"), iTween.Hash("y", -2.6f, "easetype", iTween.EaseType.linear, "speed",2.5f,"islocal",true));
		yield return new WaitForSeconds(3f);
		GameObject.Find("bust").GetComponent<AudioSource>().Stop();
		GameObject.Find("bust").GetComponent<AudioSource>().Stop();
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com1").GetComponent<ParticleSystem>().Play();
		prev_btn.SetActive(true);
    }
	void home1(){
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber = 26;
		GameObject.Find ("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Unlike home1, this sets the number 25 before loading and uses SceneManager in Single mode,
    /// which replaces the current scene.
    /// </summary>
    public void prev_Button()
    {
        LoadingScene.SceneNumber = 25;
            UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene", UnityEngine.SceneManagement.LoadSceneMode.Single);
    }
}
