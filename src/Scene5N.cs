/*
 * Drives a recipe step in a fixed order: salt, milk, flour, water, then cheese. Each ingredient
 * button slides its pack to x 6 and disables itself; when the tween ends, the pack's BoxCollider
 * and the indicator animation are enabled. The matching pour method then grows a layer in the
 * bowl, and its coroutine returns the pack, plays the completion effects and enables the next
 * ingredient's button. After cheese the bowl's collider is enabled. blender_on arms the blender
 * button, and blender sets mixture_flag, which LateUpdate uses to cross-fade the layers into the
 * mixture before it moves the bowl and reveals the next button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene5N : MonoBehaviour
{
    public GameObject salt_btn;
    public GameObject milk_btn;
    public GameObject flour_btn;
    public GameObject water_btn;
    public GameObject cheese_btn;
    public GameObject blender_btn;

    public GameObject particle;
    public GameObject milk_anim;

    public GameObject bowl_flour;
    public GameObject mixture;
    public GameObject bowl_salt;
    public GameObject bowl_milk;
    public GameObject bowl_water;
    public GameObject bowl_cheese;

    public GameObject indicator1;
    public GameObject water_sprite;
    public GameObject salt_pack;
    public GameObject milk_pack;
    public GameObject flour_pack;
    public GameObject water_pack;
    public GameObject cheese_pack;

    public GameObject plate;
    public GameObject bowl;
    public GameObject next_btn;

    public GameObject indicator;
    public GameObject click_sound;
    public GameObject salt_pouroing_sound;
    public GameObject milk_drop_sound;
    public GameObject flour_pouring_sound;
    public GameObject water_pouring_sound;
    public GameObject cheese_pouring_sound;
    public GameObject blender_sound;

    public GameObject loading_canvas;
    public GameObject star_particle;

    public GameObject task_complete_sound;
    public GameObject scene_comp_sound;

    public Sprite closed_flour;
    public Sprite blender_btn_on;
    public Sprite blender_btn_off;
    public Sprite empty;
    public Sprite water_layer;

    /// <summary>
    /// Set by blender and cleared by LateUpdate once the mixture is fully shown; while it is true
    /// the fade advances every frame.
    /// </summary>
    bool mixture_flag;

    // Start is called before the first frame update
    void Start()
    {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);

        // Resets the persisted "load" key so a leftover 1 does not trigger the scene change in
        // LateUpdate on the first frame.
        PlayerPrefs.SetInt("load", 0);
        loading_canvas.SetActive(false);
        mixture_flag = false;
    }

    void LateUpdate()
    {
        // Each frame raises the mixture's alpha by 0.005 and lowers each ingredient layer's alpha
        // by the same step, so the fade speed depends on frame rate: starting from an alpha of 0,
        // the mixture passes 1 after about 201 frames, roughly 3.4 seconds at 60 frames per
        // second.
        if (mixture_flag)
        {
            mixture.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, mixture.GetComponent<SpriteRenderer>().color.a+0.005f);
            bowl_flour.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, bowl_flour.GetComponent<SpriteRenderer>().color.a - 0.005f);
            bowl_salt.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, bowl_salt.GetComponent<SpriteRenderer>().color.a - 0.005f);
            bowl_milk.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, bowl_milk.GetComponent<SpriteRenderer>().color.a - 0.005f);
            bowl_water.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, bowl_water.GetComponent<SpriteRenderer>().color.a - 0.005f);
            bowl_cheese.GetComponent<SpriteRenderer>().color = new Color(255, 255, 255, bowl_cheese.GetComponent<SpriteRenderer>().color.a - 0.005f);
            // The test is strictly greater than 1, so it fires on the first frame the alpha
            // exceeds 1. Clearing mixture_flag at the end stops both the fade and these one-time
            // effects.
            if (mixture.GetComponent<SpriteRenderer>().color.a > 1f)
            {
                blender_sound.GetComponent<AudioSource>().Stop();
                blender_btn.GetComponent<UnityEngine.UI.Image>().sprite = blender_btn_off;
                // Moves the bowl, which by now also carries the cheese pack parented to it by
                // cheesing, to local (66, 1, 0), and slides next_btn to local (400, -45, 0) half a
                // second later.
                iTween.MoveTo(bowl, iTween.Hash("position", new Vector3(66.0f, 1f, 0.0f), "delay", 0.5f, "islocal", true));
                iTween.MoveTo(next_btn, iTween.Hash("position", new Vector3(400.0f, -45f, 0.0f), "delay", 1f, "time", 1f, "islocal", true));
                task_complete_sound.GetComponent<AudioSource>().Play();
                star_particle.transform.position = new Vector3(-5.64f, -0.5f, 0f);
                star_particle.GetComponent<ParticleSystem>().Play();
                mixture_flag = false;
            }
        }
        // Polls the persisted "load" key every frame; when it reads 1 it loads Scene6 by name and
        // sets the key back to 0.
        if (PlayerPrefs.GetInt("load") == 1)
        {
            Application.LoadLevel("Scene6");
            PlayerPrefs.SetInt("load", 0);
        }

    }

    #region Salt
    /// <summary>
    /// Handler for the salt button: slides the salt pack to x 6 and, when the tween completes,
    /// calls attach_drag_salt on this object by name. The button's Animator and Button are disabled
    /// so it cannot be pressed again.
    /// </summary>
    public void salt()
    {
        click_sound.GetComponent<AudioSource>().Play();
        iTween.MoveTo(salt_pack, iTween.Hash("x", 6.0f, "delay", 0.5f, "time",1f,"easetype","easeInOutBack", "oncomplete", "attach_drag_salt", "oncompletetarget", this.gameObject));
        salt_btn.GetComponent<Animator>().enabled = false;
        salt_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    /// <summary>
    /// Runs as the iTween oncomplete callback, so the pack's collider is enabled only after the
    /// pack has arrived, not while it is moving.
    /// </summary>
    void attach_drag_salt()
    {
        salt_pack.GetComponent<BoxCollider>().enabled = true;
        indicator.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Milk
    /// <summary>
    /// Same pattern as salt, for the milk pack; salting enables the milk button once salt is
    /// finished.
    /// </summary>
    public void milk()
    {
        click_sound.GetComponent<AudioSource>().Play();
        iTween.MoveTo(milk_pack, iTween.Hash("x", 6.0f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack", "oncomplete", "attach_drag_milk", "oncompletetarget", this.gameObject));
        milk_btn.GetComponent<Animator>().enabled = false;
        milk_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    void attach_drag_milk()
    {
        milk_pack.GetComponent<BoxCollider>().enabled = true;
        indicator.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Flour
    /// <summary>
    /// Flour follows the same pattern; milking enables its button at the end.
    /// </summary>
    public void flour()
    {
        click_sound.GetComponent<AudioSource>().Play();
        iTween.MoveTo(flour_pack, iTween.Hash("x", 6f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack", "oncomplete", "attach_drag_flour", "oncompletetarget", this.gameObject));
        flour_btn.GetComponent<Animator>().enabled = false;
        flour_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    void attach_drag_flour()
    {
        flour_pack.GetComponent<BoxCollider>().enabled = true;
        indicator.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Water
    /// <summary>
    /// Water follows the same pattern; flouring enables its button at the end.
    /// </summary>
    public void water()
    {
        click_sound.GetComponent<AudioSource>().Play();
        iTween.MoveTo(water_pack, iTween.Hash("x", 6f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack", "oncomplete", "attach_drag_water", "oncompletetarget", this.gameObject));
        water_btn.GetComponent<Animator>().enabled = false;
        water_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    void attach_drag_water()
    {
        water_pack.GetComponent<BoxCollider>().enabled = true;
        indicator.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Cheese
    /// <summary>
    /// Cheese stops at x 5 instead of 6 and brings the plate in with the same timing; watering
    /// enables its button at the end.
    /// </summary>
    public void cheese()
    {
        click_sound.GetComponent<AudioSource>().Play();
        iTween.MoveTo(cheese_pack, iTween.Hash("x", 5f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack", "oncomplete", "attach_drag_cheese", "oncompletetarget", this.gameObject));
        iTween.MoveTo(plate, iTween.Hash("x", 5f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
        cheese_btn.GetComponent<Animator>().enabled = false;
        cheese_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }

    void attach_drag_cheese()
    {
        cheese_pack.GetComponent<BoxCollider>().enabled = true;
        indicator.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Adding_Ingredients
    /// <summary>
    /// Grows the salt layer over 3 seconds after a 3 second delay. salting also waits 3 seconds
    /// before returning the pack, so the layer keeps growing while the pack is put away.
    /// </summary>
    public void salt_pour()
    {
        iTween.ScaleTo(bowl_salt, iTween.Hash("scale", new Vector3(1f, 1f, 64), "time", 3f, "delay", 3f));
        salt_pouroing_sound.GetComponent<AudioSource>().Play();
        StartCoroutine("salting");
    }

    /// <summary>
    /// Turns the salt pack upright, moves it back to (6, 0, 0) and stops the shared pour particle.
    /// After 1 second it sends the pack to x 10. One second later it plays the completion sound and
    /// stars at (0.39, 0, 0) and unlocks the milk button, so the whole return takes 5 seconds from
    /// salt_pour.
    /// </summary>
    IEnumerator salting()
    {
        yield return new WaitForSeconds(3f);
        iTween.RotateTo(salt_pack, iTween.Hash("rotation", Vector3.zero));
        iTween.MoveTo(salt_pack, iTween.Hash("position", new Vector3(6f, 0f, 0f), "delay", 0.5f, "time", 0.5f));
        particle.GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(salt_pack, iTween.Hash("x", 10f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
        yield return new WaitForSeconds(1f);
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(0.39f, 0f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        milk_btn.GetComponent<Animator>().enabled = true;
        milk_btn.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }


    /// <summary>
    /// The milk layer starts growing after 0.8 seconds, and milking waits 4 seconds before clearing
    /// the pour sprite and returning the pack.
    /// </summary>
    public void milk_pour()
    {
        iTween.ScaleTo(bowl_milk, iTween.Hash("scale", new Vector3(0.9f, 0.6f, 64), "time", 3f, "delay", 0.8f));
        milk_drop_sound.GetComponent<AudioSource>().Play();
        StartCoroutine("milking");
    }

    IEnumerator milking()
    {
        yield return new WaitForSeconds(4f);
        milk_anim.GetComponent<SpriteRenderer>().sprite = empty;
        iTween.RotateTo(milk_pack, iTween.Hash("rotation", Vector3.zero));
        iTween.MoveTo(milk_pack, iTween.Hash("position", new Vector3(6f, 0f, 0f), "delay", 0.5f, "time", 0.5f));
        milk_anim.GetComponent<Animator>().enabled = false;
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(milk_pack, iTween.Hash("x", 10f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
        yield return new WaitForSeconds(1f);
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(0.39f, 0f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        flour_btn.GetComponent<Animator>().enabled = true;
        flour_btn.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    /// <summary>
    /// Flour uses the same 3 second delay as salt, but flouring waits 4 seconds and swaps the pack
    /// to the closed_flour sprite before returning it, then unlocks water.
    /// </summary>
    public void flour_pour()
    {
        iTween.ScaleTo(bowl_flour, iTween.Hash("scale", new Vector3(0.9f, 1f, 64), "time", 3f, "delay", 3f));
        flour_pouring_sound.GetComponent<AudioSource>().Play();
        StartCoroutine("flouring");
    }

    IEnumerator flouring()
    {
        yield return new WaitForSeconds(4f);
        flour_pack.GetComponent<SpriteRenderer>().sprite = closed_flour;
        iTween.RotateTo(flour_pack, iTween.Hash("rotation", Vector3.zero));
        iTween.MoveTo(flour_pack, iTween.Hash("position", new Vector3(6f, 0f, 0f), "delay", 0.5f, "time", 0.5f));
        particle.GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(flour_pack, iTween.Hash("x", 10f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
        yield return new WaitForSeconds(1f);
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(0.39f, 0f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        water_btn.GetComponent<Animator>().enabled = true;
        water_btn.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    /// <summary>
    /// Starts the water_sprite pour animation alongside the growing water layer; after 4 seconds
    /// watering stops it and sets its sprite to empty.
    /// </summary>
    public void water_pour()
    {
        iTween.ScaleTo(bowl_water, iTween.Hash("scale", new Vector3(0.9f, 0.6f, 64), "time", 3f, "delay", 0.8f));
        water_sprite.GetComponent<Animator>().enabled = true;
        water_pouring_sound.GetComponent<AudioSource>().Play();
        StartCoroutine("watering");
    }

    IEnumerator watering()
    {
        yield return new WaitForSeconds(4f);
        water_sprite.GetComponent<Animator>().enabled = false;
        water_sprite.GetComponent<SpriteRenderer>().sprite = empty;
        iTween.RotateTo(water_pack, iTween.Hash("rotation", Vector3.zero));
        iTween.MoveTo(water_pack, iTween.Hash("position", new Vector3(6f, 0f, 0f), "delay", 0.5f, "time", 0.5f));
        particle.GetComponent<ParticleSystem>().Stop();
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(water_pack, iTween.Hash("x", 10f, "delay", 0.5f, "time", 1f, "easetype", "easeInOutBack"));
        yield return new WaitForSeconds(1f);
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(0.39f, 0f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        cheese_btn.GetComponent<Animator>().enabled = true;
        cheese_btn.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    /// <summary>
    /// Cheese is not tipped and no bowl layer is scaled: the pack itself is moved to (0, -1, 0)
    /// over the bowl.
    /// </summary>
    public void cheese_pour()
    {
        iTween.MoveTo(cheese_pack, iTween.Hash("position", new Vector3(0f, -1f, 0f), "delay", 0.5f, "time", 0.5f));
        cheese_pouring_sound.GetComponent<AudioSource>().Play();
        StartCoroutine("cheesing");
    }

    /// <summary>
    /// After 1 second the pack is parented to the bowl, so it travels with the bowl when LateUpdate
    /// later moves it. The plate then leaves to x 15, and after the completion effects the bowl's
    /// collider and indicator1's animation are enabled.
    /// </summary>
    IEnumerator cheesing()
    {
        yield return new WaitForSeconds(1f);
        cheese_pack.transform.parent = bowl.transform;
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(plate, iTween.Hash("x", 15f, "delay", 0.5f, "time", 0.5f));
        yield return new WaitForSeconds(1f);
        task_complete_sound.GetComponent<AudioSource>().Play();
        star_particle.transform.position = new Vector3(0.39f, 0f, 0f);
        star_particle.GetComponent<ParticleSystem>().Play();
        bowl.GetComponent<BoxCollider>().enabled = true;
        indicator1.GetComponent<Animator>().enabled = true;
    }
    #endregion

    #region Blender

    /// <summary>
    /// Arms the blender button; blender disables it again once it is pressed.
    /// </summary>
    public void blender_on()
    {
        blender_btn.GetComponent<Animator>().enabled = true;
        blender_btn.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    /// <summary>
    /// Starts the blend: plays the blender sound, shows the on sprite and sets mixture_flag so
    /// LateUpdate begins the fade. The fade later stops the sound and restores the off sprite.
    /// </summary>
    public void blender()
    {
        click_sound.GetComponent<AudioSource>().Play();
        blender_sound.GetComponent<AudioSource>().Play();
        mixture_flag = true;
        blender_btn.GetComponent<Animator>().enabled = false;
        blender_btn.GetComponent<UnityEngine.UI.Image>().sprite = blender_btn_on;
        blender_btn.GetComponent<UnityEngine.UI.Button>().enabled = false;
    }
    #endregion

    /// <summary>
    /// Sets LoadingScene.SceneNumber to 16 and loads the LoadingScene scene at once, without the
    /// delayed Invoke used by the next buttons in Scene3N and Scene6N.
    /// </summary>
    public void next()
    {
        scene_comp_sound.GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 16;
        SceneManager.LoadScene("LoadingScene");
    }
}
