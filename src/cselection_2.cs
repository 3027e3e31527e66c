/*
 * Drives a selection screen. Update fades b_bg out and then enables the arrow buttons.
 * MoveSelection slides "SELECTIONS_SLIDER" between entries in positions and moves the red
 * highlight with it. Each selection coroutine plays feedback, disables input and, on the first
 * pick only, runs a lock-opening animation. It then saves the unlock and loads "LoadingScene" with
 * a chosen LoadingScene.SceneNumber. Awake reads the same PlayerPrefs keys so unlocked entries
 * look open on later visits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class cselection_2 : MonoBehaviour
{
	public GameObject b_bg;
    /// <summary>
    /// Stays true until the fade reaches zero alpha, which keeps the fade and the first_fun start
    /// to a single run.
    /// </summary>
    private bool ch = true;
    /// <summary>
    /// Sets how many "frame_N" buttons OffButtons and OnButtons toggle. At 1, only "frame_1" is
    /// affected.
    /// </summary>
    private int value = 1;

    /// <summary>
    /// Index into positions and red_color. MoveSelection keeps it between 0 and 2, so positions
    /// needs at least three entries.
    /// </summary>
    public int which_scene;
    private int mm;

    public float[] positions;

    /// <summary>
    /// Read only by PhotoShootSel. It is an instance field and is not saved, so it is true again
    /// after every scene load.
    /// </summary>
    private bool spa_scene = true;
    private bool makeover_scene=true;
    private bool dressup_scene=true;
    private bool photoshoot_scene=true;
	
	/// <summary>
	/// MoveSelection turns off indices 0 to 3, so red_color must hold at least four objects.
	/// </summary>
	public GameObject[] red_color;
	public GameObject[] locks_animes;
	public GameObject[] chains;
	public GameObject[] black_win;
	public GameObject[] frame_btn;
	public GameObject black_sceenGirls;
	 public GameObject main_obj;
    public GameObject sec_obj;
    /// <summary>
    /// SelectGirl reads characters[sg - 1], so sg is 1-based.
    /// </summary>
    public Sprite[] characters;

   /// <summary>
   /// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install shows every recipe locked.
   /// </summary>
    void Awake()
    {
        if(PlayerPrefs.GetInt("burger_pref") == 1)
        {
            // This matches the end state a selection coroutine reaches after its unlock animation:
            // the chain is on, and the black cover and lock animation are off.
            chains[0].SetActive(true);
            black_win[0].SetActive(false);
            locks_animes[0].SetActive(false);
        }
        if(PlayerPrefs.GetInt("pizza_pref") == 1)
        {
            chains[1].SetActive(true);
            black_win[1].SetActive(false);
            locks_animes[1].SetActive(false);
        }
        if(PlayerPrefs.GetInt("nugget_pref") == 1)
        {
            chains[2].SetActive(true);
            black_win[2].SetActive(false);
            locks_animes[2].SetActive(false);
        }
    }
    void Start()
    {
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
    }
    /// <summary>
    /// Lowers b_bg's alpha by 0.01 a frame, about 100 frames from 1, and starts first_fun once
    /// because ch is cleared.
    /// </summary>
    void Update()
    {
        if(ch)
        {
            // RGB is forced to white each frame. The step is not scaled by deltaTime, so the fade
            // speed depends on frame rate: at 60 fps, 100 frames take about 1.7 s.
            b_bg.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,(b_bg.GetComponent<SpriteRenderer>().color.a - 0.01f));
            // Using <= instead of == still ends the fade when repeated float subtraction steps
            // past zero.
            if(b_bg.GetComponent<SpriteRenderer>().color.a <= 0f)
            {
                ch = false;
                StartCoroutine(first_fun());
            }
        }
    }
	IEnumerator first_fun()
	{
		// The arrows get their button and shiny effect 0.2 s after the fade ends.
		yield return new WaitForSeconds(0.2f);
		ralsanix.elnerex.but_on("right_btn");
		ralsanix.elnerex.but_on("left_btn");
		GameObject.Find("right_btn").GetComponent<_2dxFX_Shiny_Reflect>().enabled=true;
		GameObject.Find("left_btn").GetComponent<_2dxFX_Shiny_Reflect>().enabled=true;
	}

    /// <summary>
    /// s of 1 moves left and s of 2 moves right. For example, with which_scene 0 and s 2, it
    /// becomes 1, the slider moves to positions[1] over 1 s, and the 1 s wait matches that move. At
    /// an edge nothing moves and buttons come back at once.
    /// </summary>
    IEnumerator MoveSelection(int s) {
        ralsanix.elnerex.click();
        OffButtons();
        if (s == 1 && which_scene > 0) {
            which_scene--;
            ralsanix.elnerex.move_x("SELECTIONS_SLIDER", positions[which_scene], 1f);
            yield return new WaitForSeconds(1f);
        }
        if (s == 2 && which_scene < 2) {
            which_scene++;
            ralsanix.elnerex.move_x("SELECTIONS_SLIDER", positions[which_scene], 1f);
            yield return new WaitForSeconds(1f);
        }

        // All highlights are cleared before one is lit, so exactly one matches which_scene
        // afterwards.
        for (int a = 0; a <= 3; a++) {
            ralsanix.elnerex.sprite_off(red_color[a]);
        }
        ralsanix.elnerex.sprite_on(red_color[which_scene]);
        OnButtons();
    }

    /// <summary>
    /// Buttons stay off until OnButtons runs at the end of MoveSelection, so a press during the 1 s
    /// slide cannot start a second move.
    /// </summary>
    private void OffButtons() {
        ralsanix.elnerex.but_off("right_btn");
        ralsanix.elnerex.but_off("left_btn");
        for (int a = 1; a <= value; a++)
        {
            ralsanix.elnerex.but_off("frame_" + a);
        }
    }
    private void OnButtons()
    {
        ralsanix.elnerex.but_on("right_btn");
        ralsanix.elnerex.but_on("left_btn");
        for (int a = 1; a <= value; a++)
        {
            ralsanix.elnerex.but_on("frame_" + a);
        }
    }

    IEnumerator SpaSel()
    {
        ralsanix.elnerex.particles_3();
        ralsanix.elnerex.amazing();
        OffButtons();
        // The key is 0 until the first pick. That pick plays the lock animation, waits 2 s and
        // then swaps in the chain, while later picks go straight to loading.
        if (PlayerPrefs.GetInt("burger_pref") == 0)
        {
			ralsanix.elnerex.animator_on(locks_animes[0]);
            black_win[0].SetActive(false);
            yield return new WaitForSeconds(2f);
			locks_animes[0].SetActive(false);
            chains[0].SetActive(true);
        }
        // It is written on every pick, which is what makes Awake show this entry unlocked on the
        // next visit.
        PlayerPrefs.SetInt("burger_pref", 1);
        // SceneNumber is a static value, so it is still set after "LoadingScene" replaces this
        // scene.
        LoadingScene.SceneNumber = 23;
        SceneManager.LoadScene("LoadingScene");
    }
    IEnumerator MakeOverSel()
    {
        ralsanix.elnerex.particles_3();
        ralsanix.elnerex.amazing_u();
        OffButtons();
        if (PlayerPrefs.GetInt("pizza_pref") == 0)
        {
			ralsanix.elnerex.animator_on(locks_animes[1]);
            black_win[1].SetActive(false);
            yield return new WaitForSeconds(2f);
			locks_animes[1].SetActive(false);
            chains[1].SetActive(true);
        }
        PlayerPrefs.SetInt("pizza_pref", 1);
        LoadingScene.SceneNumber = 20;
        SceneManager.LoadScene("LoadingScene");
    }
    IEnumerator DressUpSel()
    {
        ralsanix.elnerex.particles_3();
        ralsanix.elnerex.good_job();
        OffButtons();
        if (PlayerPrefs.GetInt("nugget_pref") == 0)
        {
			ralsanix.elnerex.animator_on(locks_animes[2]);
            black_win[2].SetActive(false);
            yield return new WaitForSeconds(2f);
			locks_animes[2].SetActive(false);
            chains[2].SetActive(true);
        }
        PlayerPrefs.SetInt("nugget_pref", 1);
        LoadingScene.SceneNumber = 1;
        SceneManager.LoadScene("LoadingScene");
    }
    IEnumerator PhotoShootSel()
    {
        ralsanix.elnerex.particles_3();
        ralsanix.elnerex.very_good();
        OffButtons();
        // This uses the in-memory flag instead of PlayerPrefs, so this lock animation plays again
        // after each reload of the scene.
        if (spa_scene)
        {
            spa_scene = false;
            ralsanix.elnerex.animator_on(locks_animes[3]);
            yield return new WaitForSeconds(2f);
            locks_animes[3].SetActive(false);
            black_win[3].SetActive(false);
            chains[3].SetActive(true);
        }
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
    }



	/// <summary>
	/// Public and 1-based in sg. It disables the colliders of "ring (1)" to "ring (4)", covers the
	/// screen, puts the chosen sprite on "cir_cha", waits 2 s, then loads with SceneNumber 2.
	/// </summary>
	public IEnumerator SelectGirl(int sg)
    {

        ralsanix.elnerex.very_good();
        ralsanix.elnerex.particles_3();
        for (int a = 1; a <= 4; a++)
            ralsanix.elnerex.col_off("ring (" + a + ")");
        black_sceenGirls.SetActive(true);
		GameObject.Find("cir_cha").GetComponent<SpriteRenderer>().sprite = characters[sg-1];       
        yield return new WaitForSeconds(2f);
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");
    }
}
