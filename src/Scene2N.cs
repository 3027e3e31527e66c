/*
 * Runs the pizza selection screen. Start shows a banner, slides the prompt text in and resets
 * GameManager's pizza_type to 0. Each of the four button handlers stores its own type from 1 to 4
 * and moves the select particle to a fixed point. It then disables all four buttons and, one
 * second later, opens the loading scene with number 13. The handlers differ only in the stored
 * type and the particle position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene2N : MonoBehaviour {

	public GameObject select_text;
	public GameObject select_particle;
	public GameObject pizza1_btn,pizza2_btn,pizza3_btn,pizza4_btn;
	public GameObject click_sound,loading_canvas,scene_comp_sound;
	void Start () {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        iTween.MoveTo(select_text,iTween.Hash("x", 0f, "delay",0.5f,"time", 1f,
			"easetype", "easeInOutBack","islocal",true));
		// Stays 0 until a button handler stores 1, 2, 3 or 4.
		GameManager.Instance.pizza_type = 0;
	}
	
	void Update () {
	
	}
	public void pizza1(){
		click_sound.GetComponent<AudioSource> ().Play ();
		GameManager.Instance.pizza_type = 1;
		select_particle.transform.position = new Vector3 (-4.38f, 1.87f, 0f);
		select_particle.GetComponent<ParticleSystem>().Play ();
		// Disabling all four buttons stops a second tap from overwriting pizza_type or scheduling
		// another next_scene.
		pizza1_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza2_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza3_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza4_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		// The one-second delay lets the particle and sounds play before the scene changes.
		Invoke ("next_scene", 1f);
		scene_comp_sound.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Same steps as pizza1, with type 2 and a different particle position.
	/// </summary>
	public void pizza2(){
		click_sound.GetComponent<AudioSource> ().Play ();
		select_particle.transform.position = new Vector3 (4.79f, 1.87f, 0f);
		GameManager.Instance.pizza_type = 2;
		select_particle.GetComponent<ParticleSystem>().Play ();
		pizza1_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza2_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza3_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza4_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		Invoke ("next_scene", 1f);
		scene_comp_sound.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Same steps as pizza1, with type 3.
	/// </summary>
	public void pizza3(){
		click_sound.GetComponent<AudioSource> ().Play ();
		select_particle.transform.position = new Vector3 (4.11f, -3.09f, 0f);
		GameManager.Instance.pizza_type = 3;
		select_particle.GetComponent<ParticleSystem>().Play ();
		pizza1_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza2_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza3_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza4_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		Invoke ("next_scene", 1f);
		scene_comp_sound.GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Same steps as pizza1, with type 4.
	/// </summary>
	public void pizza4(){
		click_sound.GetComponent<AudioSource> ().Play ();
		select_particle.transform.position = new Vector3 (-4.49f, -3.35f, 0f);
		GameManager.Instance.pizza_type = 4;
		select_particle.GetComponent<ParticleSystem>().Play ();
		pizza1_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza2_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza3_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		pizza4_btn.GetComponent<UnityEngine.UI.Button> ().enabled = false;
		Invoke ("next_scene", 1f);
		scene_comp_sound.GetComponent<AudioSource>().Play();
	}
	void next_scene(){
		
        // Every pizza handler ends here, so all four choices lead to the same scene number.
        LoadingScene.SceneNumber = 13;
        SceneManager.LoadScene("LoadingScene");
	}
}
