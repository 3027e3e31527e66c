/*
 * Plays a short exchange by switching two character animators on and off at 1.5-second steps, then
 * slides a phone in. It then walks the player through dialing 1, 3, 4, 9. Each handler disables
 * its own button and animator, enables the next one and adds its digit to the displayed number.
 * Pressing the dialer opens the loading scene with number 14 after 1.5 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene10N : MonoBehaviour {

	public GameObject character1,character2;
	public GameObject b1,b3,b4,b9;
	public GameObject phone,dialer;
	public GameObject phone_dialing_sound,phone_calling_sound;
	public GameObject loading_canvas,scene_comp_sound;
	
	/// <summary>
	/// Declared as IEnumerator, so Unity runs Start as a coroutine and each yield pauses it.
	/// </summary>
	IEnumerator Start () {

        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        character1.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds (1.5f);
		character1.GetComponent<Animator>().enabled = false;
		character2.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds (1.5f);
		character1.GetComponent<Animator>().enabled = true;
		character2.GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds (1.5f);
		character1.GetComponent<Animator>().enabled = false;
		// After four waits, six seconds in all, the phone starts to move.
		yield return new WaitForSeconds (1.5f);

		// When the move completes, iTween calls enable_btn1 on this object, so the first key
		// becomes usable only once the phone has arrived.
		iTween.MoveTo(phone,iTween.Hash("x", -335f, "time", 1f,
			"easetype", "easeInOutBack","islocal",true,"oncomplete","enable_btn1","oncompletetarget", gameObject));
	}
	void Update () {
	
	}
	void enable_btn1(){
		b1.GetComponent<Button>().enabled = true;
		b1.GetComponent<Animator>().enabled = true;
	}
	public Text number;
	/// <summary>
	/// Only one key is enabled at a time, so the digits can be entered only in the order 1, 3, 4, 9
	/// and each handler writes the full text so far.
	/// </summary>
	public void btn1(){
		phone_dialing_sound.GetComponent<AudioSource>().Play();
		number.text = "1";
		b1.GetComponent<Animator>().enabled = false;
		b1.GetComponent<Button>().enabled = false;
		b3.GetComponent<Button>().enabled = true;
		b3.GetComponent<Animator>().enabled = true;
	}
	public void btn3(){
		phone_dialing_sound.GetComponent<AudioSource>().Play();
		number.text = "13";
		b3.GetComponent<Animator>().enabled = false;
		b3.GetComponent<Button>().enabled = false;
		b4.GetComponent<Button>().enabled = true;
		b4.GetComponent<Animator>().enabled = true;
	}
	public void btn4(){
		phone_dialing_sound.GetComponent<AudioSource>().Play();
		number.text = "134";
		b4.GetComponent<Animator>().enabled = false;
		b4.GetComponent<Button>().enabled = false;
		b9.GetComponent<Button>().enabled = true;
		b9.GetComponent<Animator>().enabled = true;
	}
	public void btn9(){
		phone_dialing_sound.GetComponent<AudioSource>().Play();
		number.text = "1349";
		b9.GetComponent<Animator>().enabled = false;
		b9.GetComponent<Button>().enabled = false;
		// After the last digit only the dialer is active, and its handler ends the scene.
		dialer.GetComponent<Animator>().enabled = true;
		dialer.GetComponent<Button>().enabled = true;
	}
	public void dialer_btn(){
		phone_calling_sound.GetComponent<AudioSource>().Play();
		dialer.GetComponent<Animator>().enabled = false;
		dialer.GetComponent<Button>().enabled = false;
		// The 1.5-second delay lets the calling sound play before the scene changes.
		Invoke ("next_scene", 1.5f);
		scene_comp_sound.GetComponent<AudioSource>().Play();
	}
	public void next_scene(){
		LoadingScene.SceneNumber = 14;
		SceneManager.LoadScene("LoadingScene");
	}
}
