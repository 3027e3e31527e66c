using UnityEngine;

/// <summary>
/// Values shared by the scenes for the whole run. The first read of Instance creates it on an
/// object kept across scene loads.
/// </summary>
public class GameManager : MonoBehaviour
{
    static GameManager instance;

    public int counter, cap_count, dress_count, shoe_count, num, pizza_type;
    public bool ind_ch;

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject holder = new GameObject("GameManager");
                DontDestroyOnLoad(holder);
                instance = holder.AddComponent<GameManager>();
            }
            return instance;
        }
    }
}
