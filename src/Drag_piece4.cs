using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Handler for "piece4.4" in level 3. Serving it opens the loading screen for the next stage after
/// 5 seconds.
/// </summary>
public class Drag_Piece4 : MonoBehaviour
{
    public ParticleSystem smoke;                      //particle system
    public AudioSource Dragaudio,Fryingsound;                         //dragaudio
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
        if (col.gameObject.tag == "Drag")
        {
            Dragaudio.Play();
            Fryingsound.Stop();
            // Ends a fry still running, so its loop neither darkens the served piece nor turns the
            // griddle off again.
            StopAllCoroutines();
            // Removing the drag component keeps the served piece fixed until the scene changes.
            Destroy(GameObject.Find("piece4.4").GetComponent<Drag_burger1>());
            GameObject.Find("Tawa1").GetComponent<BoxCollider>().enabled = true;
            // Uses the shared level 3 serving position.
            GameObject.Find("piece4.4").transform.localPosition = new Vector3(-4.303823f, 2.979227f, 0f);
            Indicator.SetActive(false);
            smoke.Stop();
            // Any served piece in this level schedules the same load, so the first serve decides
            // when the level ends.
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
    #region Colour Coroutine
    IEnumerator Change_Color(float WaitTime)     //function for change colour
    {
        yield return new WaitForSeconds(WaitTime);
        // Darkening runs only when GridPlay.isvalue is 4.
        if (GridPlay.isvalue == 4)
        {
            for (float f = 1f; f >= 0.5; f -= 0.1f)
            {
                GameObject.Find("piece4.4").GetComponent<SpriteRenderer>().color = new Color(f, f, f);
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
        // The scene number must be set first, because LoadingScene reads it.
        LoadingScene.SceneNumber = 24;
        // Single mode replaces the scene and stops any coroutines still pending here.
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }
    #endregion
}
