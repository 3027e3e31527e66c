/*
 * Shows a banner ad and slides the pizza to x = -2 after a three-second delay. When the move ends,
 * iTween calls play_particles by name on this object. That method starts the fireworks, flares and
 * sound, then moves to the loading scene with number 25.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Scene11N : MonoBehaviour {
	public GameObject pizza;
	public GameObject firework_particle;
	public GameObject flare_particle;
	public GameObject congrates_sound;

	void Start () {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        iTween.MoveTo(pizza,iTween.Hash("x", -2f,"delay",3f, "time", 1f,
			"oncomplete","play_particles","oncompletetarget", gameObject));
	}
	IEnumerator play_particles(){
		firework_particle.GetComponent<ParticleSystem>().Play ();
		flare_particle.GetComponent<ParticleSystem>().Play ();
		congrates_sound.GetComponent<AudioSource>().Play();
		// The two waits add up to five seconds before the scene changes.
		yield return new WaitForSeconds(3f);
		yield return new WaitForSeconds(2f);
        // The target number is stored in the static field before the load call switches to the
        // loading scene.
        LoadingScene.SceneNumber = 25;
        SceneManager.LoadScene ("LoadingScene");
	}
	void Update () {
	
	}
}
