using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Handler for "piece3.3" in level 3. Serving it schedules the loading screen after 5 seconds.
/// </summary>
public class Drag_Piece3 : MonoBehaviour
{
    public ParticleSystem smoke;                      //particle system
    public AudioSource Dragaudio,Fryingsound;                         //dragaudio
    public GameObject Indicator;                       //Arrow indicator
    #region Start
    // Start is called before the first frame update
    void Start()
    {
    }
    #endregion
    #region Update
    // Update is called once per frame
    void Update()
    {
        
    }
    #endregion
    #region OnTriggerEnter
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            Fryingsound.Stop();
            // Ends a fry still running, so its loop neither darkens the served piece nor turns the
            // griddle off again.
            StopAllCoroutines();
            // Removing the drag component stops the piece from moving again once it is served.
            Destroy(GameObject.Find("piece3.3").GetComponent<Drag_burger1>());
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            // This is the same serving position as the other level 3 pieces, so served pieces
            // stack on one spot.
            GameObject.Find("piece3.3").transform.localPosition = new Vector3(-4.303823f, 2.979227f, 0f);
            Indicator.SetActive(false);
            smoke.Stop();
            // Each serve starts the timer again, as StopAllCoroutines above ends the last one.
            StartCoroutine(New_Scene(5.0f));
        }
        if (col.gameObject.tag == "ChangeColor")
        {
            Fryingsound.Play();
            StartCoroutine(Change_Color(2.0f));
            smoke.Play();
        }
    }
    #endregion
    #region Change_Color Colour
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // Darkening runs only when GridPlay.isvalue is 3.
        if (GridPlay.isvalue == 3)
        {
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {
                GameObject.Find("piece3.3").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
                GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.2f);
            }
        }

    }
    #endregion
    #region NewScene Coroutine
    IEnumerator New_Scene(float WaitTime)     //function for loading next scene
    {
        yield return new WaitForSeconds(WaitTime);
        // LoadingScene reads this value, so it must be set before the scene load.
        LoadingScene.SceneNumber = 24;
        // Loading in Single mode ends this object's coroutines.
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }
    #endregion
}
