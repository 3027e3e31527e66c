/*
 * The code drives the main menu screen. Start launches two coroutines: one tweens the menu objects
 * into place after 1 s, and one plays a particle effect and enables the more-games and rate-us
 * animators after 2.5 s. Buttons call the public methods, and each plays the click sound first.
 * The play button also bursts the party particles and loads scene 0 half a second later, setting
 * LoadingScene.SceneNumber to 1. Menu objects are found by name, so they must be active when the
 * coroutines run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    public GameObject charactereyes;
    public ParticleSystem party;
    public ParticleSystem party1;
    public AudioSource audio;
    public GameObject Exit_Popup;
    // Use this for initialization
    void Start()
    {
        StartCoroutine(particleplay(2.5f));
        StartCoroutine(first_fun());
    }

    /// <summary>
    /// At 2.5 s, the more-games and rate-us spring moves (started at 1 s, lasting 2.5 s) are still
    /// running when their animators switch on.
    /// </summary>
    IEnumerator particleplay(float WaitTime)
    {
        yield return new WaitForSeconds(WaitTime);
        party1.Play();
        GameObject.Find("more-games").GetComponent<Animator>().enabled = true;
        GameObject.Find("rate-us").GetComponent<Animator>().enabled = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void playbtn()
    {
        audio.Play();
        party.Play();
        // The 0.5 s delay gives the click sound and particles time to show before the scene
        // changes.
        StartCoroutine(LoadScene(0.5f));
    }
    public void Rate_Us()
    {
        audio.Play();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.zuhragames.king.burger.shop");
    }
    public void More_Game()
    {
        audio.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Zendalix+Games");
    }
    IEnumerator LoadScene(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // The load completes after this frame, so the next line still runs and SceneNumber is
        // already 1 when the new scene starts.
        Application.LoadLevel(0);
        LoadingScene.SceneNumber = 1;
    }
    IEnumerator first_fun()
    {
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("more-games"), iTween.Hash("x", 0.67f, "y", -2.64f, "easetype", iTween.EaseType.spring, "time", 2.5f));
        iTween.MoveTo(GameObject.Find("rate-us"), iTween.Hash("x", 4.02f, "y", -2.540354f, "easetype", iTween.EaseType.spring, "time", 2.5f));
        iTween.MoveTo(GameObject.Find("Gari"), iTween.Hash("x", 2.97f, "y", -2.56f, "easetype", iTween.EaseType.spring, "time", 1f));
        // play gets both an endless ping-pong scale to 0.8 at 0.5 s per leg and a one-off spring
        // move. iTween runs these two tween types side by side.
        iTween.ScaleTo(GameObject.Find("play"), iTween.Hash("x", 0.8f, "y", 0.8f, "easetype", iTween.EaseType.linear, "time", 0.5f, "looptype", iTween.LoopType.pingPong));
        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("x", 2.44f, "y", -2.4f, "easetype", iTween.EaseType.spring, "time", 1f));
        iTween.MoveTo(GameObject.Find("text"), iTween.Hash("x", -2.3f, "y", -1.96f, "easetype", iTween.EaseType.spring, "time", 1f));
        iTween.MoveTo(GameObject.Find("Character"), iTween.Hash("x", -1.7f, "y", -1.51937f, "easetype", iTween.EaseType.spring, "time", 1f));
        // Layer-62 rocks to z -10 and back forever, 0.5 s each way.
        iTween.RotateTo(GameObject.Find("Layer-62"), iTween.Hash("z", -10f, "easetype", iTween.EaseType.linear, "time", 0.5f, "looptype", iTween.LoopType.pingPong));

    }
    public void Exit_Button()
    {
        audio.Play();
        // Only shows the popup. Nothing in this class hides it again.
        Exit_Popup.SetActive(true);
    }
}
