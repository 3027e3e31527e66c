/*
 * Fills the bar image a fixed step per frame and then sets the shared load flag that Scene8N
 * polls.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class loading : MonoBehaviour {
	
	void Start () {
        GameObject.Find("bar").GetComponent<Image>().fillAmount = 0;
        PlayerPrefs.SetInt("load", 0);
	}

    void Update() {

        if (GameObject.Find("bar").GetComponent<Image>().fillAmount < 1) {
            // From 0 this takes about 200 frames, so the wait depends on frame rate.
            GameObject.Find("bar").GetComponent<Image>().fillAmount += .005f;
            }

        if (GameObject.Find("bar").GetComponent<Image>().fillAmount >= 1) PlayerPrefs.SetInt("load",1);
    }
}
