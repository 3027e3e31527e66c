/*
 * Plays a timed phone-call cutscene from a coroutine Start. The phone rings for 3 seconds, then
 * the receiver is shown picked up while the TV effects and lips animation run for 3 seconds, and
 * then it is put back. After 2 more seconds the PlayerPrefs key "load" is set to 1. Update watches
 * that key and, when it reads 1, sets LoadingScene.SceneNumber to 12, loads the LoadingScene scene
 * and clears the key.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene4N : MonoBehaviour
{
    public GameObject telephone;
    public GameObject lips;
    public GameObject tv_particle;
    public GameObject phone_sound;
    public GameObject tv_sound;
    public GameObject loading_canvas;
    public GameObject scene_comp_sound;


    public Sprite pick_telephone;
    public Sprite rest_telephone;

    IEnumerator Start()
    {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        // The flag is cleared first because PlayerPrefs persists, and a 1 left by an earlier scene
        // would make Update switch scenes on the first frame.
        PlayerPrefs.SetInt("load", 0);
        loading_canvas.SetActive(false);

        phone_sound.GetComponent<AudioSource>().Play();

        yield return new WaitForSeconds(3f);
        phone_sound.GetComponent<AudioSource>().Stop();
        tv_sound.GetComponent<AudioSource>().Play();
        tv_particle.GetComponent<ParticleSystem>().Play();
        
        telephone.GetComponent<SpriteRenderer>().sprite = pick_telephone;
        telephone.transform.position = new Vector3(2.01f, -0.66f, 0f);
        
        lips.GetComponent<Animator>().enabled = true;

        yield return new WaitForSeconds(3f);
        tv_particle.GetComponent<ParticleSystem>().Stop();
        telephone.GetComponent<SpriteRenderer>().sprite = rest_telephone;
        telephone.transform.position = new Vector3(2.85f, -1.16f, 0f);
        lips.GetComponent<Animator>().enabled = false;

        yield return new WaitForSeconds(2f);
        scene_comp_sound.GetComponent<AudioSource>().Play();
        PlayerPrefs.SetInt("load", 1);

    }

    void Update()
    {
        if (PlayerPrefs.GetInt("load") == 1)
        {
            LoadingScene.SceneNumber = 12;
            SceneManager.LoadScene("LoadingScene");
            PlayerPrefs.SetInt("load", 0);
            print("palyer pref: " + PlayerPrefs.GetInt("load"));
        }
    }
}
