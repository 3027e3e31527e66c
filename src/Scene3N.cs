/*
 * Runs a dress-up step where three buttons each cycle an Image through its own sprite array, using
 * counters kept on the shared GameManager instance. Each button also sets its own flag. Once all
 * three have been pressed at least once, LateUpdate plays a completion sound and particles and
 * slides the next button into view, and it does this only once. Pressing next plays effects and,
 * 1.5 seconds later, sets LoadingScene.SceneNumber to 15 and loads the LoadingScene scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene3N : MonoBehaviour
{
    public GameObject dress_obj;

    public GameObject cap_obj;

    public GameObject shoe_obj;

    public GameObject next;

    public GameObject btn_particle;
    public GameObject dress_particle;

    public GameObject click_sound;
    public GameObject task_complete_sound;
    public GameObject next_sound;

    public GameObject loading_canvas;
    public GameObject power_particles;
    public GameObject scene_comp_sound;

    public GameObject cap_btn;
    public GameObject dress_btn;
    public GameObject shoe_btn;

    private bool dress_flag;
    private bool shoe_flag;
    private bool cap_flag;
    private bool next_flag;

    public Sprite[] cap_sprite;
    public Sprite[] dress_sprite;
    public Sprite[] shoe_sprite;

    // Start is called before the first frame update
    void Start()
    {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        // The counters live on GameManager.Instance rather than on this component, so they are
        // zeroed here to make the first press of each button show sprite 0.
        GameManager.Instance.shoe_count = 0;
        GameManager.Instance.dress_count = 0;
        GameManager.Instance.cap_count = 0;
        dress_flag = false;
        shoe_flag = false;
        cap_flag = false;
        // next_flag starts true and is cleared after the completion effects run, which keeps
        // LateUpdate from replaying them every frame while the other three flags stay true.
        next_flag = true;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        if(cap_flag && shoe_flag && dress_flag && next_flag)
        {
            task_complete_sound.GetComponent<AudioSource>().Play();
            dress_particle.GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(next, iTween.Hash("x", 400f, "delay", 1.5f,"time", 1f, "easetype", "easeInOutBack", "islocal", true));
            next_flag = false;
        }
    }

    /// <summary>
    /// Picks the cap sprite from GameManager.Instance.shoe_count and then advances that counter, so
    /// presses show 0, 1, 2, 3, 0 and so on: case 3 sets the counter to -1 and the increment after
    /// the switch brings it back to 0.
    /// </summary>
    public void cap()
    {
        cap_flag = true;
        click_sound.GetComponent<AudioSource>().Play();
        btn_particle.GetComponent<ParticleSystem>().Play();
        // Moves the shared button particle next to this button; dress and shoe use the same x with
        // other heights.
        btn_particle.transform.position = new Vector3(-6.23f, 0.87f, 0f);

        switch (GameManager.Instance.shoe_count)
        {
            case 0:
                Debug.Log("cap 0");
                cap_obj.GetComponent<Image>().sprite = cap_sprite[0];
                break;
            case 1:
                Debug.Log("cap 1");
                cap_obj.GetComponent<Image>().sprite = cap_sprite[1];
                break;
            case 2:
                Debug.Log("cap 2");
                cap_obj.GetComponent<Image>().sprite = cap_sprite[2];
                break;
            case 3:
                Debug.Log("cap 3");
                cap_obj.GetComponent<Image>().sprite = cap_sprite[3];
                GameManager.Instance.shoe_count = -1;
                break;
                                
        }
        GameManager.Instance.shoe_count = GameManager.Instance.shoe_count + 1;
    }


    /// <summary>
    /// Cycles dress_count through 0, 1 and 2 only: the third press shows dress_sprite[3], sets the
    /// counter to -1, and the increment returns it to 0, so this method does not use
    /// dress_sprite[2].
    /// </summary>
    public void dress()
    {
        click_sound.GetComponent<AudioSource>().Play();
        btn_particle.GetComponent<ParticleSystem>().Play();
        btn_particle.transform.position = new Vector3(-6.23f, -1.31f, 0f);
        dress_flag = true;

        switch (GameManager.Instance.dress_count)
        {
            case 0:
                Debug.Log("dress 0");
                dress_obj.GetComponent<Image>().sprite = dress_sprite[0];
                break;
            case 1:
                Debug.Log("dress 1");
                dress_obj.GetComponent<Image>().sprite = dress_sprite[1];
                break;
            case 2:
                Debug.Log("dress 3");
                dress_obj.GetComponent<Image>().sprite = dress_sprite[3];
                GameManager.Instance.dress_count = -1;
                break;
        }
        GameManager.Instance.dress_count = GameManager.Instance.dress_count + 1;
    }


    /// <summary>
    /// Shows shoe sprites 0 to 3 in order, driven by GameManager.Instance.cap_count, and wraps back
    /// to 0 after index 3 through the same set-to-minus-1-then-increment step as cap.
    /// </summary>
    public void shoe()
    {
        click_sound.GetComponent<AudioSource>().Play();
        btn_particle.GetComponent<ParticleSystem>().Play();
        btn_particle.transform.position = new Vector3(-6.23f, -3.72f, 0f);
        shoe_flag = true;

        switch (GameManager.Instance.cap_count)
        {
            case 0:
                Debug.Log("shoe 0");
                shoe_obj.GetComponent<Image>().sprite = shoe_sprite[0];
                break;
            case 1:
                Debug.Log("shoe 1");
                shoe_obj.GetComponent<Image>().sprite = shoe_sprite[1];
                break;
            case 2:
                Debug.Log("shoe 2");
                shoe_obj.GetComponent<Image>().sprite = shoe_sprite[2];
                break;
            case 3:
                Debug.Log("shoe 3");
                shoe_obj.GetComponent<Image>().sprite = shoe_sprite[3];
                GameManager.Instance.cap_count = -1;
                break;
        }
        GameManager.Instance.cap_count = GameManager.Instance.cap_count + 1;
    }

    public void next_scene()
    {
        next_sound.GetComponent<AudioSource>().Play();
        power_particles.GetComponent<ParticleSystem>().Play();
        // Invoke calls particle_paly by name 1.5 seconds later, so the power particles and both
        // sounds start before the scene changes.
        Invoke("particle_paly", 1.5f);
        scene_comp_sound.GetComponent<AudioSource>().Play();
    }
    void particle_paly()
    {
        LoadingScene.SceneNumber = 15;
        SceneManager.LoadScene("LoadingScene");
    }
}
