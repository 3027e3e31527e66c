/*
 * Plays a scripted feeding and egg-laying sequence driven by button presses and chained iTween
 * callbacks. Start unlocks the food button after one second, pack1 pours the food and walks the
 * hen in, and each tween's OnComplete then hands control on through comp1 to comp5, which finally
 * enables the egg's Animator and collider. onb1 runs the belt and reveals the next button, and
 * next1 hands scene number 2 to the loading scene. Objects are hidden and shown by toggling their
 * SpriteRenderer and Animator rather than deactivating them, so the repeated GameObject.Find calls
 * keep finding them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class scene1 : MonoBehaviour {

	
	// Use this for initialization
	IEnumerator Start () 
	{
        ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
        Camera.main.aspect = 1.5f;
		yield return new WaitForSeconds(1f);
		GameObject.Find ("foodp").GetComponent<Animator>().enabled=true;
		GameObject.Find ("foodp").GetComponent <tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Pouring sequence as a coroutine: its waits add up to 9.1 seconds (0.1 + 1 + 0.5 + 1 + 1 + 2
	/// + 1 + 2 + 0.5) before the hen starts walking in. Each GameObject.Find must match an active
	/// object, otherwise the call on its null result throws and the rest of the sequence is
	/// abandoned.
	/// </summary>
	IEnumerator pack1 () 
	{
		GameObject.Find ("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("foodp").GetComponent<Animator>().enabled=false;
		GameObject.Find ("foodp").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("foodp"), iTween.Hash("x", .8f,"y", .8f, "easetype", iTween.EaseType.linear, "speed", 500f,"islocal",true));
		// The pressed look is a sprite swap: foodp1 is shown and foodp hidden, and from here on
		// only foodp1 is moved and rotated.
		GameObject.Find ("foodp1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("foodp").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		// With islocal the x and y targets are in the parent's space; the 57.7 degree tilt below
		// runs at the same time as this move.
		iTween.MoveTo(GameObject.Find ("foodp1"), iTween.Hash("x", 2.58f, "y",-1f, "easetype",iTween.EaseType.linear, "speed",10f, "islocal",true));
		iTween.RotateTo(GameObject.Find ("foodp1"),iTween.Hash("z",57.7f,"easetype", iTween.EaseType.linear, "speed", 40f,"islocal",true));
		yield return new WaitForSeconds(1f);
		// The particles and drop sound started here keep running until pack1 stops both 4.5
		// seconds later (0.5 + 1 + 1 + 2), after foodb, foodb2 and foodb1 have been scaled to full
		// height.
		GameObject.Find ("food-p").GetComponent<ParticleSystem>().Play();
		GameObject.Find("drop").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.ScaleTo(GameObject.Find ("foodb"), iTween.Hash("y",1f,"easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.ScaleTo(GameObject.Find ("foodb2"), iTween.Hash("y",1f,"easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		yield return new WaitForSeconds(1f);
		// All four balls must be made visible here, because comp1 later hides them one at a time.
		GameObject.Find ("ball1").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("ball2").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("ball3").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find ("ball4").GetComponent<SpriteRenderer>().enabled=true;
		
		
		
		iTween.ScaleTo(GameObject.Find ("foodb1"), iTween.Hash("y",1f,"easetype", iTween.EaseType.linear, "speed", 1f,"islocal",true));
		yield return new WaitForSeconds(2f);
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("food-p").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("drop").GetComponent<AudioSource>().Stop();
		// The tilt goes back to zero first, and a second later foodp1 moves to its resting spot.
		iTween.RotateTo(GameObject.Find ("foodp1"),iTween.Hash("z",0f,"easetype", iTween.EaseType.linear, "speed", 40f,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find ("foodp1"), iTween.Hash("x", 3.05f, "y", -1.42f, "easetype", iTween.EaseType.linear, "speed", 10f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find ("hensound").GetComponent<AudioSource>().Play();
		
		// The hen is a pair of layered objects, henn and close-eye; comp1 and comp3 always switch
		// the two together.
		GameObject.Find("close-eye").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("close-eye").GetComponent<Animator>().enabled = true;
		GameObject.Find("henn").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("henn").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		// OnComplete with OnCompleteTarget set to this GameObject makes iTween send the comp1
		// message here when the walk ends, and because comp1 returns IEnumerator, Unity starts it
		// as a coroutine.
		iTween.MoveTo(GameObject.Find ("henn"), iTween.Hash("x", -0.43f, "easetype", iTween.EaseType.linear, "speed", 1.5f, "islocal", true,"OnComplete", "comp1", "OnCompleteTarget", gameObject));
		// These effects fire as the walk begins, not when it ends.
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Eating loop, timed from the message: henn1 replaces the walking pair and its Animator is
	/// pulsed on and off, so ball1 to ball4 vanish at 1.6, 2.9, 4.2 and 5.5 seconds, each 0.8
	/// seconds after the Animator is switched on. The walking pair comes back at 6.5 seconds, and
	/// at 7.0 seconds the hen and the camera start moving together.
	/// </summary>
	IEnumerator comp1()
	{
		GameObject.Find("close-eye").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("close-eye").GetComponent<Animator>().enabled = false;
		GameObject.Find("henn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn").GetComponent<Animator>().enabled = false;
		GameObject.Find("henn1").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("henn1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("ball1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn1").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("henn1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("ball2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn1").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("henn1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("ball3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn1").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("henn1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("ball4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn1").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(1f);
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("close-eye").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("close-eye").GetComponent<Animator>().enabled = true;
		GameObject.Find ("henn").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("henn").GetComponent<Animator>().enabled = true;
		GameObject.Find("henn1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("henn1").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find ("henn"), iTween.Hash("x", 5.52f, "easetype", iTween.EaseType.linear, "speed", 1.5f, "islocal", true));
		// Only the camera tween names a callback, so comp2 waits for the camera to reach x 9.44,
		// not for the hen to reach 5.52; both tweens are timed by speed over different distances,
		// so they need not finish together.
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 9.44f, "easetype", iTween.EaseType.linear, "speed", 2.3f, "islocal", true,"OnComplete", "comp2", "OnCompleteTarget", gameObject));		
	}
	IEnumerator comp2()
	{
		// This move names comp3, so the chain goes on from the hen's tween; the effects below
		// start half a second into it.
		iTween.MoveTo(GameObject.Find ("henn"), iTween.Hash("x", 9.36f, "y",-.4f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true, "OnComplete", "comp3", "OnCompleteTarget", gameObject));		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com1").GetComponent<ParticleSystem>().Play();
	}
		
		/// <summary>
		/// Egg-laying pose for four seconds: hen-egg and close-eye2 stand in for the walking pair,
		/// egg3 appears at 1.5 seconds, the pair is restored at 4.0 seconds and the hen moves down
		/// a second later.
		/// </summary>
		IEnumerator comp3()
		{
		GameObject.Find ("henn").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("henn").GetComponent<Animator>().enabled = false;
		GameObject.Find ("close-eye").GetComponent<Animator>().enabled = false;
		GameObject.Find ("close-eye").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("hen-egg").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("close-eye2").GetComponent<Animator>().enabled = true;
		GameObject.Find ("close-eye2").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("egg3").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(2.5f);
		GameObject.Find ("henn").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("henn").GetComponent<Animator>().enabled = true;
		GameObject.Find ("close-eye").GetComponent<Animator>().enabled = true;
		GameObject.Find ("close-eye").GetComponent<SpriteRenderer>().enabled = true;		
		GameObject.Find ("hen-egg").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("close-eye2").GetComponent<Animator>().enabled = false;
		GameObject.Find ("close-eye2").GetComponent<SpriteRenderer>().enabled = false;			
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find ("henn"), iTween.Hash("y", -1.05f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete", "comp4", "OnCompleteTarget", gameObject));
		 
	}
	/// <summary>
	/// Plain step in the chain: it only sends the hen to local x 17 and names comp5 for its
	/// arrival.
	/// </summary>
	void comp4() 
		{
		iTween.MoveTo (GameObject.Find ("henn"), iTween.Hash ("x", 17f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete", "comp5", "OnCompleteTarget", gameObject)); 
		}
	/// <summary>
	/// Last link of the chain: it stops the hen sound that pack1 started and switches on the egg's
	/// Animator and BoxCollider, so anything that relies on that collider can only happen from this
	/// point.
	/// </summary>
	void comp5() 
		{
		GameObject.Find ("hensound").GetComponent<AudioSource>().Stop();
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("egg").GetComponent<Animator>().enabled = true;
		GameObject.Find("egg").GetComponent<BoxCollider>().enabled = true;
		
		}
	/// <summary>
	/// Belt step: the circles and eggs all head for local x 14.7 at speed 2, so those starting
	/// farther away arrive later. After 2.5 seconds the belt sound stops, the line's loop is paused
	/// and the next button slides to y -2.6.
	/// </summary>
	IEnumerator onb1()
	{
		GameObject.Find ("belts").GetComponent<AudioSource>().Play();
		GameObject.Find ("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("onb").GetComponent<Animator>().enabled=false;
		GameObject.Find ("onb").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("onb").GetComponent<SpriteRenderer>().enabled = false;
		
		// Without islocal this target is in world space, unlike the moves below; LoopType.loop
		// restarts the move from its start each time x reaches 11.73, until iTween.Pause halts it.
		iTween.MoveTo(GameObject.Find ("line"), iTween.Hash("x", 11.73f,"looptype", iTween.LoopType.loop, "easetype", iTween.EaseType.linear, "speed", 2f));
		iTween.MoveTo(GameObject.Find ("circle"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("circle1"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("circle2"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("circle3"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("egg"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("egg1"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("egg2"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		iTween.MoveTo(GameObject.Find ("egg3"), iTween.Hash("x", 14.7f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		iTween.Pause(GameObject.Find ("line"));
		iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("y", -2.6f, "easetype", iTween.EaseType.linear, "speed",2f,"islocal",true));
		GameObject.Find ("comp").GetComponent<AudioSource>().Play();
		GameObject.Find ("com1").GetComponent<ParticleSystem>().Play();
		
		
	}
	/// <summary>
	/// Same hand-off to the loading scene as the title screen, here with 2 as the scene number.
	/// </summary>
	void next1()
	{
		GameObject.Find ("calbtn").GetComponent<AudioSource>().Play();	
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play();	
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber = 2;
	}
	// Update is called once per frame
	void Update() 
	{
		
	}
}
