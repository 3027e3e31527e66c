/*
 * Runs a two-switch step: Start shows the banner and gives the jars and toppings the sprite that
 * matches the chosen pizza type, then each switch press shrinks its jar and grows its topping. The
 * first switch's tween completion enables the second switch. The second's completion slides in the
 * next button, whose handler loads the loading scene with scene number 18 after a delay. Tween
 * callbacks are called by method name on this object, so renaming handel2_enable or calling_next
 * breaks the chain.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Scene7N : MonoBehaviour {
 
    public GameObject jar1, jar2, top1, top2;
    public GameObject handel2_btn, handel1_btn, indicator;
    public GameObject next, star_particle, machine_sound, click_sound, task_complete_sound, next_sound, loading_canvas, power_particles;
    public GameObject scene_comp_sound;
    //vars
    public Sprite mashrom, pinaple, prawn, tomato, switch_off;

    void Start () {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        // Only types 1 to 4 are handled; any other value leaves the sprites set in the editor.
        switch (GameManager.Instance.pizza_type) {
            case 1:
                jar1.GetComponent<SpriteRenderer>().sprite = pinaple;
                jar2.GetComponent<SpriteRenderer>().sprite = pinaple;
                top1.GetComponent<SpriteRenderer>().sprite = pinaple;
                top2.GetComponent<SpriteRenderer>().sprite = pinaple;
                break;
            case 2:
                jar1.GetComponent<SpriteRenderer>().sprite = tomato;
                jar2.GetComponent<SpriteRenderer>().sprite = tomato;
                top1.GetComponent<SpriteRenderer>().sprite = tomato;
                top2.GetComponent<SpriteRenderer>().sprite = tomato;
                break;
            case 3:
                jar1.GetComponent<SpriteRenderer>().sprite = prawn;
                jar2.GetComponent<SpriteRenderer>().sprite = prawn;
                top1.GetComponent<SpriteRenderer>().sprite = prawn;
                top2.GetComponent<SpriteRenderer>().sprite = prawn;
                break;
            case 4:
                jar1.GetComponent<SpriteRenderer>().sprite = mashrom;
                jar2.GetComponent<SpriteRenderer>().sprite = mashrom;
                top1.GetComponent<SpriteRenderer>().sprite = mashrom;
                top2.GetComponent<SpriteRenderer>().sprite = mashrom;
                break;
        }
    }
 
    void Update () {

    }


    #region handel
    public void handel1() {
        click_sound.GetComponent<AudioSource>().Play();
        // The button is disabled at once so a second tap cannot restart the tweens.
        handel1_btn.GetComponent<Button>().enabled = false;
        handel1_btn.GetComponent<Image>().sprite = switch_off;
        indicator.transform.position = new Vector3(730, 0, 0);
        iTween.ScaleTo(jar1, iTween.Hash("scale", Vector3.zero, "delay", 0.5f, "time", 1f));
        // Only this tween carries the callback; both tweens share delay and time, so they finish
        // together, 1.5 seconds after the press.
        iTween.ScaleTo(top1, iTween.Hash("scale", new Vector3(64f, 64f, 64f), "delay", 0.5f, "time", 1f, "oncomplete", "handel2_enable", "oncompletetarget", gameObject));
    }
    void handel2_enable() {
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(-4.64f, -2.53f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        // The second switch's button is turned on only here, so handel2 can be reached through it
        // only after the first sequence ends.
        handel2_btn.GetComponent<Button>().enabled = true;
        // Uses localPosition, unlike the world position set when a switch is pressed.
        indicator.transform.localPosition = new Vector3(270, 117, 0);
    }
    public void handel2() {
        click_sound.GetComponent<AudioSource>().Play();
        handel2_btn.GetComponent<Button>().enabled = false;
        handel2_btn.GetComponent<Image>().sprite = switch_off;
        indicator.transform.position = new Vector3(730, 0, 0);
        iTween.ScaleTo(jar2, iTween.Hash("scale", Vector3.zero, "delay", 0.5f, "time", 1f));
        iTween.ScaleTo(top2, iTween.Hash("scale", new Vector3(64f, 64f, 64f), "delay", 0.5f, "time", 1f, "oncomplete", "calling_next", "oncompletetarget", gameObject));
    }
    void calling_next() {
        machine_sound.GetComponent<AudioSource>().Stop();
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(4.6f, -2.532f, 0);
        star_particle.GetComponent<ParticleSystem>().Play();
        // Slides the next button to x = 6, starting half a second after the second sequence
        // finishes.
        iTween.MoveTo(next, iTween.Hash("x", 6f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
    }
    #endregion

    public void next_scene() {
        next_sound.GetComponent<AudioSource>().Play();
        power_particles.GetComponent<ParticleSystem>().Play();
        // Delays the load by 1.5 seconds so the sound and particles can play first; particle_paly
        // is found by name.
        Invoke("particle_paly", 1.5F);
        scene_comp_sound.GetComponent<AudioSource>().Play();
    }
    void particle_paly() {
        LoadingScene.SceneNumber = 18;
        SceneManager.LoadScene("LoadingScene");
    }
}
