/*
 * Shows the chosen pizza and, when packing is called, closes the box, plays stars and slides box
 * and pizza away before loading the loading scene with scene number 19. Start clears the shared
 * load flag so a leftover value cannot trigger Update's jump to Scene9.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene8N : MonoBehaviour {

    public GameObject pizza1, pizza2, pizza3, pizza4;
    public GameObject pizza_box,particles;
    public GameObject star_sound, loading_canvas,scene_comp_sound;
    public Sprite pizza_box_close;
 
    void Start () {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        PlayerPrefs.SetInt("load", 0);
        loading_canvas.SetActive(false);
        switch (GameManager.Instance.pizza_type) {
            // Only the matching pizza gets its animation and collider; types outside 1 to 4 enable
            // none.
            case 1: pizza1.GetComponent<Animator>().enabled = true; pizza1.GetComponent<BoxCollider>().enabled = true; break;
            case 2: pizza2.GetComponent<Animator>().enabled = true; pizza2.GetComponent<BoxCollider>().enabled = true; break;
            case 3: pizza3.GetComponent<Animator>().enabled = true; pizza3.GetComponent<BoxCollider>().enabled = true; break;
            case 4: pizza4.GetComponent<Animator>().enabled = true; pizza4.GetComponent<BoxCollider>().enabled = true; break;
        }
    }

    void Update () {
        // The flag is set to 1 by the loading bar script once its bar fills, and is reset here
        // after the load call.
        if (PlayerPrefs.GetInt("load") == 1) {
            Application.LoadLevel("Scene9");
            PlayerPrefs.SetInt("load", 0);
        } 
	}


    public void packing() {
        StartCoroutine("packing_pizza");
    }
    IEnumerator packing_pizza() {
        yield return new WaitForSeconds(1f);
        star_sound.GetComponent<AudioSource>().Play();
        pizza_box.GetComponent<SpriteRenderer>().sortingOrder = 7;
        pizza_box.GetComponent<SpriteRenderer>().sprite = pizza_box_close;
        pizza_box.transform.position = new Vector3(0.88f, -1.92f, 0f);
        particles.GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(5f);
        star_sound.GetComponent<AudioSource>().Stop();
        particles.GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(pizza_box, iTween.Hash("x", 10f, "time", 1f, "easeType", "easeInOutBack"));
        // The pizza is looked up by name, so for pizza type 3 it must be named piza-3.
        iTween.MoveTo(GameObject.Find("piza-" + GameManager.Instance.pizza_type), iTween.Hash("x", 10f, "time", 1f, "easeType", "easeInOutBack"));
        // Waits until both one-second moves have ended before the scene change.
        yield return new WaitForSeconds(2f);
        scene_comp_sound.GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 19;
        SceneManager.LoadScene("LoadingScene");
    }
}
