/*
 * Runs a two-switch step. button1 shows the off sprite on its switch and drops dough1 to local y
 * -136, and when that tween completes btn2 is enabled. button2 does the same for dough2; its
 * completion stops the machine sound, plays the stars and slides the next button to x 6.
 * next_scene plays effects and, after 1.5 seconds, loads the LoadingScene scene with SceneNumber
 * 17.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene6N : MonoBehaviour
{
    public Sprite switch_off;

    public GameObject btn1;
    public GameObject btn2;
    public GameObject indicator;
    public GameObject dough1;
    public GameObject dough2;
    public GameObject next;
    public GameObject star_particle;

    public GameObject machine_sound;
    public GameObject click_sound;
    public GameObject task_complete_sound;
    public GameObject next_sound;

    public GameObject loading_canvas;
    public GameObject power_particles;
    public GameObject scene_comp_sound;


    // Start is called before the first frame update
    void Start()
    {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void button1()
    {
        click_sound.GetComponent<AudioSource>().Play();
        btn1.GetComponent<Image>().sprite = switch_off;
        btn1.GetComponent<Button>().enabled = false;
        // The indicator is moved to local (730, 0, 0) while the dough moves, and next_dough then
        // places it at (177, 129, 0) when btn2 is enabled.
        indicator.transform.localPosition = new Vector3(730f, 0f, 0f);
        // iTween calls next_dough by name on this object after a 1 second delay plus the 1 second
        // tween, so btn2 becomes pressable about 2 seconds after the press.
        iTween.MoveTo(dough1, iTween.Hash("y", -136f, "delay", 1f, "time", 1f, "islocal", true, "oncomplete", "next_dough", "oncompletetarget",this.gameObject));
    }

    void next_dough()
    {
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(- 3.2f, -2.53f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        indicator.transform.localPosition = new Vector3(177f, 129f, 0f);
        btn2.GetComponent<Button>().enabled = true;
    }

    public void button2()
    {
        click_sound.GetComponent<AudioSource>().Play();
        btn2.GetComponent<Image>().sprite = switch_off;
        btn2.GetComponent<Button>().enabled = false;
        indicator.transform.localPosition = new Vector3(730f, 0f, 0f);
        iTween.MoveTo(dough2, iTween.Hash("y", -136f, "delay", 1f, "time", 1f, "islocal", true, "oncomplete", "next_calling", "oncompletetarget", this.gameObject));
    }

    void next_calling()
    {
        machine_sound.GetComponent<AudioSource>().Stop();
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(2.82f, -2.532f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        iTween.MoveTo(next, iTween.Hash("x", 6f, "delay", 1f, "time", 1f));
    }

    public void next_scene()
    {
        next_sound.GetComponent<AudioSource>().Play();
        power_particles.GetComponent<ParticleSystem>().Play();
        // Delays the scene load by 1.5 seconds so the sounds and power particles start first.
        Invoke("particle_paly", 1.5f);
        scene_comp_sound.GetComponent<AudioSource>().Play();
    }
    void particle_paly()
    {
        LoadingScene.SceneNumber = 17;
        SceneManager.LoadScene("LoadingScene");
    }
}
