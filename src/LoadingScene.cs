using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The script of the scene "LoadingScene", beside loading: once the bar is full and "load" is 1,
/// it loads the scene numbered SceneNumber, which the previous scene set.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    public static int SceneNumber;

    void Update()
    {
        if (PlayerPrefs.GetInt("load") == 1)
            SceneManager.LoadScene(SceneNumber);
    }
}
