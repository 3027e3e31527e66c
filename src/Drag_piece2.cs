using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Handler for "Piece1" in level 3. Serving it starts the same 5-second countdown to the loading
/// screen as the other pieces in this level.
/// </summary>
public class Drag_Piece2 : MonoBehaviour
{
    public ParticleSystem smoke;                      //particle system
    public AudioSource Dragaudio, Fryingsound;                        //dragaudio
    public GameObject indicator;                      //Arrow indicator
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
            // Pins "Piece1" by removing its drag component, then moves it to the shared serving
            // position.
            Destroy(GameObject.Find("Piece1").GetComponent<Drag_burger1>());
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Piece1").transform.localPosition = new Vector3(-4.303823f, 2.979227f, 0f);
            indicator.SetActive(false);
            smoke.Stop();
            // Whichever level 3 piece is served first starts the scene change, 5 seconds after the
            // serve contact.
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
    #region Change_Color Coroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // Fries only when GridPlay.isvalue is 1. Any other value keeps the colour unchanged.
        if (GridPlay.isvalue == 1)
        {
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {
                GameObject.Find("Piece1").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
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
        // Sets the target scene number before loading, since LoadingScene reads it.
        LoadingScene.SceneNumber = 24;
        // Replacing the scene stops any frying coroutines that are still in progress.
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }
    #endregion
}
