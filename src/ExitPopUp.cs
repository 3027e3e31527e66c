/*
 * Opens an exit panel when Escape is pressed while the panel is hidden, and hides whichever of the
 * three main-page objects are assigned. Yes quits the app. No resets the panel image to white,
 * hides the panel and shows the main-page objects again. The rate and more-fun buttons each play a
 * click and open the Android URL field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class ExitPopUp : MonoBehaviour {
	public GameObject ExitPopBg ;
	public GameObject playOfMainPage, rateOfMainPage, moreFunOfMainPage;
	public AudioSource buttonAudioSource;
	public AudioClip buttonClickSound;

	public string 	RateUs_Android ,MoreFun_Android;
	public string	RateUs_iOS , MoreFun_iOS ;

	public Color[] arrayOfColors = new Color[7];
	// Use this for initialization
	void Start () {
	
		ExitPopBg.SetActive(false);	
	}
	// Update is called once per frame
	void Update ()
	{
		// GetKey stays true on every frame the key is held. The activeSelf test makes only the
		// first of those frames act, because the panel is open after that.
		if(Input.GetKey(KeyCode.Escape)&&!ExitPopBg.activeSelf)
		{
			
			Debug.Log("Exit Button Pressed");
			ExitPopBg.SetActive(true) ;


			if (playOfMainPage != null)
			{
				playOfMainPage.SetActive(false);
			}
			if (rateOfMainPage !=null)
				
			{
				rateOfMainPage.SetActive(false);
			}
			if (moreFunOfMainPage !=null) {
				moreFunOfMainPage.SetActive(false);
			}
				
		}
		
	

	}
	// METHODS
	public void YesButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);

		// Application.Quit has no effect when running in the editor.
		Application.Quit ();
	}

	public void NoButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		ExitPopBg.GetComponent<Image> ().color = Color.white;
		ExitPopBg.SetActive(false);	
		if (playOfMainPage != null)
		{
			playOfMainPage.SetActive(true);
		}
		if (rateOfMainPage !=null)
			
		{
			rateOfMainPage.SetActive(true);
		}if (moreFunOfMainPage !=null) {
			moreFunOfMainPage.SetActive(true);
		}
		

	}

	public void rateButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		Application.OpenURL(RateUs_Android);
	}
	
	public void moreFunButton()
	{
		buttonAudioSource.PlayOneShot (buttonClickSound);
		Application.OpenURL(MoreFun_Android);
	
	}
		

}
