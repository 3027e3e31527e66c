using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Handler for "Piece2" in level 3. Serving this piece schedules the loading screen for the next
/// stage.
/// </summary>
public class Drag_Piece1 : MonoBehaviour
{
    public ParticleSystem smoke;                      //particle system
    public AudioSource Dragaudio, Fryingsound;                        //dragaudio
    public GameObject Indicator;                      //Arrow indicator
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
        if (col.gameObject.tag=="Drag")
        {
            Dragaudio.Play();
            Fryingsound.Stop();
            // Ends a fry still running, so its loop neither darkens the served piece nor turns the
            // griddle off again.
            StopAllCoroutines();
            // Removing the drag component pins the piece so it cannot be moved again during the
            // 5-second wait before the scene changes.
            Destroy(GameObject.Find("Piece2").GetComponent<Drag_burger1>());
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("Piece2").transform.localPosition = new Vector3(-4.303823f, 2.979227f, 0f);
            Indicator.SetActive(false);
            smoke.Stop();
            // Each "Drag" contact starts the timer again, as StopAllCoroutines above ends the last one.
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
        // Darkening runs only when GridPlay.isvalue is 2.
        if (GridPlay.isvalue == 2)
        {
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {
                GameObject.Find("Piece2").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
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
        // LoadingScene reads SceneNumber, so it must be set before the load call.
        LoadingScene.SceneNumber = 24;
        // Single mode unloads the current scene, which also ends every coroutine still running on
        // this object.
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }
    #endregion
}
