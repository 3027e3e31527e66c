/*
 * Runs the title scene. Start clears the "load" preference and starts the bike sound. After 3.4
 * seconds stopbike freezes the bike and slides two buttons in. Update jumps to Scene10 when the
 * preference becomes 1 and shows the exit panel on Escape. The play button plays effects and, two
 * seconds later, opens the loading scene with number 20. A static field keeps a single music
 * object alive across scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene1N : MonoBehaviour {

	public GameObject bike,back_tyre,front_tyre,rate_us_btn,more_games_btn;
	public GameObject bike_praticles,play_particles;
	public GameObject bg_sound,click_sound,bike_sound;
	public GameObject loading_canvas,exit,scene_comp_sound;
	private int wheel1_id = 0;
	private int wheel2_id = 0;
	private static GameObject music;   // the bg_sound kept from the first title visit


	void Start () {
		// Clearing the flag here stops a value of 1 left over from earlier from causing an
		// immediate jump in Update.
		PlayerPrefs.SetInt ("load", 0);
		loading_canvas.SetActive (false);
		Invoke ("stopbike", 3.4f);
		// The music starts only on the first visit, while the static field is still null.
		if (music == null) bg_sound.GetComponent<AudioSource> ().Play ();
		bike_sound.GetComponent<AudioSource> ().Play ();
		// The music object outlives scene loads, so the music continues into later scenes. A
		// later title visit drops its own copy and keeps the one already playing.
		if (music != null) { Destroy (bg_sound); bg_sound = music; }
		DontDestroyOnLoad (music = bg_sound);
	}
	void stopbike(){
		bike_sound.GetComponent<AudioSource> ().Stop ();
		bike_praticles.GetComponent<ParticleSystem> ().Play ();
		// Making the three bodies kinematic stops physics from moving the bike once its 3.4-second
		// run is over.
		bike.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
		back_tyre.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
		front_tyre.gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
		iTween.MoveTo(rate_us_btn,iTween.Hash("x", -278f, "delay",1f, "time", 1f,
			"easetype", "easeInOutBack","islocal",true));
		iTween.MoveTo(more_games_btn,iTween.Hash("x", -190f, "delay",1f, "time", 1f,
			"easetype", "easeInOutBack","islocal",true));
	}
	
	void Update () {
		// The flag is cleared right after the load call, so a value of 1 causes only one jump.
		if (PlayerPrefs.GetInt ("load") == 1) {
			Application.LoadLevel ("Scene10");
            PlayerPrefs.SetInt ("load", 0);
		}
		// GetKey is true on every frame the key is held, which just keeps the exit panel active.
		if (Input.GetKey (KeyCode.Escape)) {
			exit.SetActive(true);
		}
	}

	public void play(){
		play_particles.GetComponent<ParticleSystem> ().Play ();
		click_sound.GetComponent<AudioSource> ().Play ();
		// The two-second delay lets the particles and click sound play before the scene changes.
		Invoke ("next_scene", 2);
	}
	public void rate_us(){
		Application.OpenURL("http://itunes.com/apps/sampledev/pizzadeliverycrazychef");
	}
	public void more_games(){
		Application.OpenURL("http://itunes.com/apps/sampledev");
	}
	public void no(){
		exit.SetActive (false);
	}
	public void yes(){
		Application.Quit ();
	}
	void next_scene(){
		scene_comp_sound.GetComponent<AudioSource> ().Play ();
		LoadingScene.SceneNumber = 20;
        SceneManager.LoadScene ("LoadingScene");
	}
}
