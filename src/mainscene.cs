/*
 * Runs the title screen: Start plays the background sound, requests a top banner, fixes the camera
 * aspect and starts the iTween animations, and the other handlers respond to taps by opening
 * external store or policy pages or by handing scene number 22 to the loading scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class mainscene : MonoBehaviour
{
	void Start()
	{
        GameObject.Find("bgsound").GetComponent<AudioSource>().Play();
		// Setting aspect overrides the ratio Unity derives from the screen, so the view is laid
		// out at 3:2 on every device.
		Camera.main.aspect = 1.5f;
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        iTween.MoveTo(GameObject.Find("play"), iTween.Hash("y", -0.83f, "easetype", iTween.EaseType.linear, "speed", 2f));
		iTween.ScaleTo(GameObject.Find("title"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", .5f));
		// The pingPong loops rock the title and both buttons back and forth about z with no end;
		// the higher speeds make the buttons swing faster than the title.
		iTween.RotateTo(GameObject.Find("title"), iTween.Hash("z", -9f, "easetype", iTween.EaseType.linear, "speed", 20f,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("rateus"), iTween.Hash("z", -9f, "easetype", iTween.EaseType.linear, "speed", 100f,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("More-Games"), iTween.Hash("z", -8f, "easetype", iTween.EaseType.linear, "speed", 200f,"looptype", iTween.LoopType.pingPong));
	}
	void play1()
	{
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();	
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();	
		Application.LoadLevel("LoadingScene");
		// SceneNumber is accessed through the type, so it is static and the value 22 stays
		// readable after this scene is unloaded.
		LoadingScene.SceneNumber = 22;
	}
	void rateus1 () 
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kitchengame");
		
	}	
	void moregames1(){

		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
    public void privacy_policy_btn()
    {

        Application.OpenURL("https://privacy.example/privacy_policy");
    }
    void Update()
	{
		
	}
	
}
