/*
 * Keeps this object at a fixed horizontal offset from the player, at y 0 and z -10, and loads the
 * loading scene with scene number 21 once the inspector-set time has run out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Scene9N : MonoBehaviour {

    public GameObject player, bike_sound, loading_canvas;
    public float time_remaining;
    float offset;
    private float position;
    private bool load_pending;
 
    void Start () {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        PlayerPrefs.SetInt("load", 0);
        loading_canvas.SetActive(false);
        // If this object starts at x 2 and the player at x -1, the offset is 3 and is kept for the
        // whole scene.
        offset = transform.position.x - player.transform.position.x;
        load_pending = true;
    }

    void LateUpdate() {

        time_remaining -= Time.deltaTime;
        position = player.transform.position.x + offset;
        transform.position = new Vector3(position, 0, -10);
        // load_pending lets the load be requested only once while this scene keeps updating.
        if (time_remaining < 0f && load_pending) {
            load_pending = false;
            LoadingScene.SceneNumber = 21;
            SceneManager.LoadScene("LoadingScene");
        }
    }
}
