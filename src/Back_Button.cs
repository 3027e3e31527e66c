using UnityEngine;
using System.Collections;

public class Back_Button : MonoBehaviour
{
    public int gotoscen;
    public GameObject exit;

    // Use this for initialization
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true only in the frame the key goes down, so one ScaleTo tween runs per
        // press.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The exit prompt is shown by scaling it up to 1 in local scale; it is expected to sit
            // at a smaller scale until then.
            iTween.ScaleTo(exit, iTween.Hash("x", 1f, "y", 1f, "z", 1f, "islocal", true, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f));
        }
    }

    public void rate()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kitchen.game");
    }
    IEnumerator LoadScenesss()
    {
        // The short delay lets the frame that triggered later() finish before the scene change.
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel("LoadingScene");
        // SceneNumber is set after LoadLevel is called; the loading scene must not read it before
        // this coroutine resumes past that call.
        LoadingScene.SceneNumber = 25;

    }
    public void later()
    {
        StartCoroutine(LoadScenesss());


    }
}
