/*
 * Runs a scene as one fixed chain of button steps. Four rounds move the scene objects s1 to s4
 * along in steps with iTween, play particle and sound effects, fade b1 to b4 in while q1 to q4
 * fade out, and carry each b object on pick before the next round starts. Each step coroutine
 * first turns off the Animator and tk2dButton of one object, shows the next object's sprite,
 * waits, and then turns on the Animator and tk2dButton of a single next object, so the steps can
 * only run in the order written here. The coroutines share state with Update only through eight
 * bool flags, and Update advances the alpha fields while those flags are set. The last step brings
 * in the next object, and next1 loads LoadingScene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds no references to scene objects; every access goes through GameObject.Find by name, which
/// returns only active objects. If a name is missing or inactive, the following GetComponent call
/// throws, and that coroutine ends before it enables the next object, which stops the chain at that
/// step.
/// </summary>
public class scene6 : MonoBehaviour {
	/// <summary>
	/// Fade flags, two per round: ch/ch2 for b1 and q1, cha/cha2 for b2 and q2, chb/chb2 for b3 and
	/// q3, chc/chc2 for b4 and q4. The step coroutines only set them, Update only clears them when
	/// a half is done, and nothing sets them again, so each half-fade runs at most once.
	/// </summary>
	bool ch,ch2,cha,cha2,chb,chb2,chc,chc2;
	/// <summary>
	/// Alpha for b1 (fill_am) and q1 (rev_am). They start at 0.01 and 1 and move by 0.01 per frame
	/// in opposite directions, so their sum stays near 1.01 for the whole fade.
	/// </summary>
	float fill_am=0.01f, rev_am=1f;
	/// <summary>
	/// Same pair for b2 and q2, advanced only while cha or cha2 is set.
	/// </summary>
	float fill_ama=0.01f, rev_ama=1f;
	/// <summary>
	/// Same pair for b3 and q3, advanced only while chb or chb2 is set.
	/// </summary>
	float fill_amb=0.01f, rev_amb=1f;
	/// <summary>
	/// Same pair for b4 and q4, advanced only while chc or chc2 is set.
	/// </summary>
	float fill_amc=0.01f, rev_amc=1f;
	
	// Use this for initialization
	IEnumerator Start () {
		
		// Start returns IEnumerator, so Unity runs it as a coroutine and the wait below delays
		// only the rest of this method, not the scene.
		ElneRexAds.Show_Mediation_Banner(ElneRexAds.BannerPosition.TopSmart);
		// Fixes the main camera's aspect at 1.5 whatever the screen shape, so the fixed x
		// positions used by the tweens below frame the same way on every device.
		Camera.main.aspect=1.5f;
		
		// Each of ff, fff, ffff and fffff turns -45 degrees about z each second. With loop type
		// loop, iTween returns it to its start angle and repeats, so it never turns past 45
		// degrees from where it began.
		iTween.RotateBy(GameObject.Find("ff"),iTween.Hash("z",-45,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time",1));
		iTween.RotateBy(GameObject.Find("fff"),iTween.Hash("z",-45,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time",1));
		iTween.RotateBy(GameObject.Find("ffff"),iTween.Hash("z",-45,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time",1));
		iTween.RotateBy(GameObject.Find("fffff"),iTween.Hash("z",-45,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time",1));
		// Only after this half second does bon get its Animator and tk2dButton, which opens the
		// first step of the chain.
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("bon").GetComponent<Animator>().enabled=true;
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled=true;
	}
#region butter
#region part1
#region bonoff
	/// <summary>
	/// First step of round one. It swaps the bon sprite for boff, starts belts audio and the
	/// looping line tween, and sends s1 to local x 2.18 at speed 2. boff becomes usable 2.2 s after
	/// the press.
	/// </summary>
	IEnumerator bon1(){
		
		// calbtn audio and the hit particle burst open almost every step; here they are joined by
		// belts, which keeps playing until a stop step calls Stop on it.
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// bon's Animator and tk2dButton are turned off before the first wait, so the button
		// component stays off while this coroutine runs and afterwards.
		GameObject.Find("bon").GetComponent<Animator>().enabled=false;
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled=true;
		// line slides to x 10 over 1.5 s and, with loop type loop, jumps back and repeats. Later
		// steps only Pause and Resume this one tween rather than starting another on line.
		iTween.MoveTo(GameObject.Find("line"),iTween.Hash("x",10,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear,"time",1.5));
		// With speed instead of time, iTween takes the duration as distance divided by speed in
		// local units. A move of up to 4.4 units at speed 2 ends within the 2.2 s before boff is
		// enabled.
		iTween.MoveTo(GameObject.Find("s1"),iTween.Hash("x",2.18,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		// The comp sound and com particles come 0.2 s after the press effects, the same offset
		// most steps use.
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boff").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Stops the conveyor that bon1 started. belts stops and the line tween is paused where it is,
	/// so the next Resume continues from that point. ons gets its Animator and tk2dButton 0.7 s
	/// after the press; its sprite is not changed here.
	/// </summary>
	IEnumerator boff1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// Pausing instead of stopping keeps the looping tween alive, so each later start step can
		// call Resume without rebuilding it.
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("ons").GetComponent<Animator>().enabled=true;
		GameObject.Find("ons").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region ion_offons
	/// <summary>
	/// Swaps the ons sprite for offs and starts the saltp particles and the fill audio. offs
	/// becomes usable only after 4 s, so the particles run for at least that long before offs1 can
	/// stop them.
	/// </summary>
	IEnumerator ons1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("ons").GetComponent<Animator>().enabled=false;
		GameObject.Find("ons").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("ons").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offs").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4f);
		GameObject.Find("offs").GetComponent<Animator>().enabled=true;
		GameObject.Find("offs").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops what ons1 started. offs loses its Animator and tk2dButton but keeps its sprite, which
	/// stays on screen until boff5 hides it.
	/// </summary>
	IEnumerator offs1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offs").GetComponent<Animator>().enabled=false;
		GameObject.Find("offs").GetComponent<tk2dButton>().enabled=false;
		// bon1's sprite appears first, and its Animator and button follow 0.1 s later, so it is
		// visible before it can be used.
		GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bon1").GetComponent<Animator>().enabled=true;
		GameObject.Find("bon1").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part2
#region bon1off1
	/// <summary>
	/// Second conveyor step of round one. It resumes the paused line tween and moves s1 from 2.18
	/// to 6.51: 4.33 / 2 ≈ 2.17 s, just inside the 2.2 s before boff1 is enabled.
	/// </summary>
	IEnumerator bon2(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon1").GetComponent<Animator>().enabled=false;
		GameObject.Find("bon1").GetComponent<tk2dButton>().enabled=false;
		// bon1's sprite is hidden and boff1's is shown in the same frame, so one of the two is
		// always visible.
		GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boff1").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s1"),iTween.Hash("x",6.51,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boff1").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff1").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Mirrors boff1 for the second conveyor stop, pausing line again. The next object is onc,
	/// enabled at 0.7 s.
	/// </summary>
	IEnumerator boff2(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff1").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff1").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onc").GetComponent<Animator>().enabled=true;
		GameObject.Find("onc").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off1on1
	/// <summary>
	/// Starts the cornp particles and fill audio. At 1.5 s it sets ch, which makes Update begin the
	/// first half of the b1/q1 fade, and at 3.5 s it enables offc. The fade runs frame by frame on
	/// its own and does not wait for this coroutine.
	/// </summary>
	IEnumerator onc1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onc").GetComponent<Animator>().enabled=false;
		GameObject.Find("onc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.5f);
		// Only this flag links this step to Update; the fade's start and end values come from
		// fill_am and rev_am, not from this step.
		ch=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offc").GetComponent<Animator>().enabled=true;
		GameObject.Find("offc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops cornp and fill and hands over to bon2. offc keeps its sprite until boff5 hides it.
	/// </summary>
	IEnumerator offc1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offc").GetComponent<Animator>().enabled=false;
		GameObject.Find("offc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon2").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bon2").GetComponent<Animator>().enabled=true;
		GameObject.Find("bon2").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part3
#region bon2off1
	/// <summary>
	/// Moves s1 from 6.51 to 11.2 (4.69 / 2 ≈ 2.35 s) and pans tk2dCamera to local x 9.58 at speed
	/// 3. From x 0 that pan takes 9.58 / 3 ≈ 3.19 s, and the 3.2 s wait before boff2 covers it.
	/// </summary>
	IEnumerator bon3(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon2").GetComponent<Animator>().enabled=false;
		GameObject.Find("bon2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boff2").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s1"),iTween.Hash("x",11.2,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		// Both tweens run at the same time on different objects, so the camera follows s1 to the
		// far half of the line.
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",9.58,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boff2").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff2").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop after the camera pan. From here to the end of round one, the delayed effect
	/// uses the com1 particle instead of com. oncc is enabled at 0.7 s.
	/// </summary>
	IEnumerator boff3(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff2").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff2").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("oncc").GetComponent<Animator>().enabled=true;
		GameObject.Find("oncc").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off2on2
	/// <summary>
	/// Starts breadp and fill. At 2 s it sets ch2 for the second half of the b1/q1 fade, and offcc
	/// is enabled at 4 s. If ch is still set when ch2 is set, Update finishes the first half before
	/// it starts this one, because the two are in an if/else if.
	/// </summary>
	IEnumerator oncc1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		// This round uses hit1 instead of hit for the press burst from here until the round ends.
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("oncc").GetComponent<Animator>().enabled=false;
		GameObject.Find("oncc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2f);
		ch2=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offcc").GetComponent<Animator>().enabled=true;
		GameObject.Find("offcc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops breadp and fill and shows bon3, whose Animator and button come 0.1 s later.
	/// </summary>
	IEnumerator offcc1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offcc").GetComponent<Animator>().enabled=false;
		GameObject.Find("offcc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon3").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bon3").GetComponent<Animator>().enabled=true;
		GameObject.Find("bon3").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part4
#region bon3off1
	/// <summary>
	/// Moves s1 from 11.2 to 15.84: 4.64 / 2 ≈ 2.32 s, inside the 3.2 s before boff3 is enabled.
	/// </summary>
	IEnumerator bon4(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon3").GetComponent<Animator>().enabled=false;
		GameObject.Find("bon3").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boff3").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s1"),iTween.Hash("x",15.84,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boff3").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff3").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop before the pick step: belts stops, line pauses, and onp gets its Animator and
	/// tk2dButton at 0.7 s.
	/// </summary>
	IEnumerator boff4(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boff3").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff3").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onp").GetComponent<Animator>().enabled=true;
		GameObject.Find("onp").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off3on3
	/// <summary>
	/// Carries b1 with pick: machine drops, b1 is re-parented to pick, machine rises, pick slides
	/// along x, and machine drops again. offp is enabled 5.2 s after the press (1 + 1 + 1 + 1 + 0.2
	/// + 1).
	/// </summary>
	IEnumerator onp1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onp").GetComponent<Animator>().enabled=false;
		GameObject.Find("onp").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onp").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offp").GetComponent<SpriteRenderer>().enabled=true;
		// msound plays until offp1 calls Stop.
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		// machine drops to local y 1.88. From 2.25, where offp1 leaves it, that is 0.37 / 1.5 ≈
		// 0.25 s, well inside the 1 s wait.
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.88,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// Assigning Transform.parent keeps b1's world position, so b1 does not jump; from here on
		// it moves with pick.
		GameObject.Find("b1").transform.parent=GameObject.Find("pick").transform;
		yield return new WaitForSeconds(1f);
		// machine rises back to 2.25 (about 0.25 s) before pick moves.
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// pick goes to local x 7.09. From 5.53, where offp1 returns it, that is 1.56 / 1.5 ≈ 1.04
		// s, so the drop below starts about 0.04 s before pick arrives.
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",7.09,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// machine drops to 1.9: 0.35 / 1.5 ≈ 0.23 s, which ends about when the comp effect plays
		// 0.2 s later.
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.9,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("offp").GetComponent<Animator>().enabled=true;
		GameObject.Find("offp").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Hands b1 back to s1, with its world position kept again, so it stays where pick left it. It
	/// then raises machine to 2.25 and returns pick to 5.53, the positions the next pick step
	/// starts from.
	/// </summary>
	IEnumerator offp1(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		GameObject.Find("offp").GetComponent<Animator>().enabled=false;
		GameObject.Find("offp").GetComponent<tk2dButton>().enabled=false;
		// b1 must go back under s1 before pick moves back, or pick would carry b1 to 5.53 with it.
		GameObject.Find("b1").transform.parent=GameObject.Find("s1").transform;
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",5.53,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		// bon4's sprite is shown right away, but its Animator and button come 0.3 s later, after
		// the comp effect.
		GameObject.Find("bon4").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bon4").GetComponent<Animator>().enabled=true;
		GameObject.Find("bon4").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#endregion
#region part5
#region bon4off1
	/// <summary>
	/// Last conveyor move of round one: s1 from 15.84 to 20, 4.16 / 2 = 2.08 s, inside the 2.2 s
	/// before boff4 is enabled.
	/// </summary>
	IEnumerator bon5(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon4").GetComponent<Animator>().enabled=false;
		GameObject.Find("bon4").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bon4").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boff4").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s1"),iTween.Hash("x",20,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boff4").GetComponent<Animator>().enabled=true;
		GameObject.Find("boff4").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Ends round one. It hides the offs, offc, offcc and offp sprites and shows onsa, onca, oncca
	/// and onpa for round two. After 0.5 s it pans tk2dCamera back to local x 0 at speed 4.
	/// </summary>
	IEnumerator boff5(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		// These four sprites are the ones the off steps left on screen; round two's matching
		// objects replace them in the same frame.
		GameObject.Find("offs").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offp").GetComponent<SpriteRenderer>().enabled=false;
		
		
		
		
		GameObject.Find("onsa").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onca").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("oncca").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onpa").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("boff4").GetComponent<Animator>().enabled=false;
		GameObject.Find("boff4").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.5f);
		// From 9.58 the pan back takes about 9.58 / 4 ≈ 2.4 s, but bona is enabled 0.2 s after the
		// pan starts, so the first step of round two can be pressed while the camera is still
		// moving.
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		// bona is the only object in this chain whose sprite is switched on after its Animator and
		// button, all in the same frame.
		GameObject.Find("bona").GetComponent<Animator>().enabled=true;
		GameObject.Find("bona").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("bona").GetComponent<SpriteRenderer>().enabled=true;
	}
#endregion
#region bonoff2
	/// <summary>
	/// First step of round two, the same as bon1 but for s2: it resumes the line tween rather than
	/// starting it and sends s2 to local x 2.18. boffa is enabled at 2.2 s.
	/// </summary>
	IEnumerator bona1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bona").GetComponent<Animator>().enabled=false;
		GameObject.Find("bona").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bona").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffa").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		// s2's start position comes from the scene; as with s1, a move longer than 4.4 units would
		// still be running when boffa is enabled.
		iTween.MoveTo(GameObject.Find("s2"),iTween.Hash("x",2.18,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffa").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffa").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Round-two counterpart of boff1. It also turns on onsa's sprite, which boff5 already made
	/// visible, and enables onsa's Animator and button at 0.7 s.
	/// </summary>
	IEnumerator boffa1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("onsa").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("boffa").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffa").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onsa").GetComponent<Animator>().enabled=true;
		GameObject.Find("onsa").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region ion_ons2
	/// <summary>
	/// Round-two counterpart of ons1: it swaps onsa for offsa, runs saltp and fill, and enables
	/// offsa after 4 s.
	/// </summary>
	IEnumerator ons11(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onsa").GetComponent<Animator>().enabled=false;
		GameObject.Find("onsa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onsa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offsa").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4f);
		GameObject.Find("offsa").GetComponent<Animator>().enabled=true;
		GameObject.Find("offsa").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Round-two counterpart of offs1. It stops saltp and fill, leaves the offsa sprite showing,
	/// and shows bonb, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offs11(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offsa").GetComponent<Animator>().enabled=false;
		GameObject.Find("offsa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonb").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonb").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonb").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part6
#region bon5off2
	/// <summary>
	/// Moves s2 from 2.18 to 6.51 (about 2.17 s) and enables boffb at 2.2 s.
	/// </summary>
	IEnumerator bonb1(){
		// Stop followed by Play restarts belts from the beginning of its clip.
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonb").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffb").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s2"),iTween.Hash("x",6.51,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffb").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop for round two. It shows onca's sprite and enables onca's Animator and button
	/// at 0.7 s.
	/// </summary>
	IEnumerator boffb1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffb").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onca").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onca").GetComponent<Animator>().enabled=true;
		GameObject.Find("onca").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off1on3
	/// <summary>
	/// Round-two counterpart of onc1, with the same timing: cha is set at 1.5 s for the first half
	/// of the b2/q2 fade, and offca is enabled at 3.5 s.
	/// </summary>
	IEnumerator onc11(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onca").GetComponent<Animator>().enabled=false;
		GameObject.Find("onca").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onca").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offca").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.5f);
		cha=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offca").GetComponent<Animator>().enabled=true;
		GameObject.Find("offca").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops cornp and fill, and also calls Stop on belts. bonc is shown, then enabled 0.1 s later.
	/// </summary>
	IEnumerator offc11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offca").GetComponent<Animator>().enabled=false;
		GameObject.Find("offca").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonc").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonc").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonc").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part7
#region bon6off2
	/// <summary>
	/// Moves s2 from 6.51 to 11.2 and pans tk2dCamera to 9.58. If boff5's pan back to 0 has
	/// finished, the pan takes about 3.19 s, inside the 3.2 s wait before boffc is enabled.
	/// </summary>
	IEnumerator bonc1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonc").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffc").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s2"),iTween.Hash("x",11.2,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",9.58,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffc").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop after the pan. It switches to hit1 and com1, shows oncca's sprite, and enables
	/// oncca at 0.7 s.
	/// </summary>
	IEnumerator boffc1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffc").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncca").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("oncca").GetComponent<Animator>().enabled=true;
		GameObject.Find("oncca").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off2on4
	/// <summary>
	/// Round-two counterpart of oncc1: cha2 is set at 2 s for the second half of the b2/q2 fade,
	/// and offcca is enabled at 4 s.
	/// </summary>
	IEnumerator oncc11(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("oncca").GetComponent<Animator>().enabled=false;
		GameObject.Find("oncca").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncca").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcca").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2f);
		cha2=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offcca").GetComponent<Animator>().enabled=true;
		GameObject.Find("offcca").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops breadp and fill and shows bond, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offcc11(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offcca").GetComponent<Animator>().enabled=false;
		GameObject.Find("offcca").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bond").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bond").GetComponent<Animator>().enabled=true;
		GameObject.Find("bond").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part8
#region bon7off3
	/// <summary>
	/// Moves s2 from 11.2 to 15.84 (about 2.32 s) and waits 3.2 s before enabling boffd.
	/// </summary>
	IEnumerator bond1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bond").GetComponent<Animator>().enabled=false;
		GameObject.Find("bond").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bond").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffd").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s2"),iTween.Hash("x",15.84,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffd").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffd").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop before round two's pick step. onpa's Animator is turned on at once and again
	/// at 0.7 s together with its tk2dButton. Its sprite was shown by boff5.
	/// </summary>
	IEnumerator boffd1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffd").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpa").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onpa").GetComponent<Animator>().enabled=true;
		GameObject.Find("onpa").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off3on5
	/// <summary>
	/// Round-two pick step for b2. It has the same machine and pick moves as onp1, but plays no
	/// comp effect along the way, so offpa is enabled after 5 s (five 1 s waits).
	/// </summary>
	IEnumerator onp11(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onpa").GetComponent<Animator>().enabled=false;
		GameObject.Find("onpa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offpa").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.88,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// b2 keeps its world position as it moves under pick.
		GameObject.Find("b2").transform.parent=GameObject.Find("pick").transform;
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",7.09,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.9,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		GameObject.Find("offpa").GetComponent<Animator>().enabled=true;
		GameObject.Find("offpa").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Puts b2 back under s2 before pick returns to 5.53. Here the comp effect plays 0.2 s before
	/// machine and pick start moving back, not after.
	/// </summary>
	IEnumerator offp11(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offpa").GetComponent<Animator>().enabled=false;
		GameObject.Find("offpa").GetComponent<tk2dButton>().enabled=false;
		// Re-parenting first keeps b2 where pick set it down, since pick leaves in the same step.
		GameObject.Find("b2").transform.parent=GameObject.Find("s2").transform;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",5.53,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		// bone's sprite is shown together with the return tweens, and bone is enabled 0.1 s later.
		GameObject.Find("bone").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bone").GetComponent<Animator>().enabled=true;
		GameObject.Find("bone").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#endregion
#region part9
#region bon8off4
	/// <summary>
	/// Last conveyor move of round two: s2 from 15.84 to 20 in about 2.08 s, then boffe is enabled
	/// at 2.2 s.
	/// </summary>
	IEnumerator bone1(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bone").GetComponent<Animator>().enabled=false;
		GameObject.Find("bone").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bone").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffe").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s2"),iTween.Hash("x",20,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffe").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffe").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Ends round two the same way boff5 ends round one. It hides offsa, offca, offcca and offpa,
	/// shows onsb, oncb, onccb and onpb, pans the camera back to x 0 at speed 4, and enables bonaa
	/// 0.7 s after the press.
	/// </summary>
	IEnumerator boffe1(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		// Only round two's off sprites are hidden here; round one's were already hidden by boff5.
		GameObject.Find("offsa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offca").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcca").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offpa").GetComponent<SpriteRenderer>().enabled=false;
		
		
		
		
		GameObject.Find("onsb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("oncb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onccb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onpb").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("boffe").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffe").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonaa").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonaa").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("bonaa").GetComponent<SpriteRenderer>().enabled=true;
	}
#endregion
#region bonoff3
	/// <summary>
	/// First step of round three: it resumes line, sends s3 to local x 2.18, and enables boffaa at
	/// 2.2 s.
	/// </summary>
	IEnumerator bona11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonaa").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonaa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonaa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffaa").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s3"),iTween.Hash("x",2.18,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffaa").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffaa").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop for round three. It shows onsb's sprite (already shown by boffe1) and enables
	/// onsb at 0.7 s.
	/// </summary>
	IEnumerator boffa11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("onsb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("boffaa").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffaa").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onsb").GetComponent<Animator>().enabled=true;
		GameObject.Find("onsb").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region ion_onss3
	/// <summary>
	/// Round-three counterpart of ons1: it swaps onsb for offsb, runs saltp and fill, and enables
	/// offsb after 4 s.
	/// </summary>
	IEnumerator ons111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onsb").GetComponent<Animator>().enabled=false;
		GameObject.Find("onsb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onsb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offsb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4f);
		GameObject.Find("offsb").GetComponent<Animator>().enabled=true;
		GameObject.Find("offsb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops saltp and fill, keeps the offsb sprite on screen, and shows bonbb, which is enabled
	/// 0.1 s later.
	/// </summary>
	IEnumerator offs111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offsb").GetComponent<Animator>().enabled=false;
		GameObject.Find("offsb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonbb").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonbb").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonbb").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part0
#region bon9off5
	/// <summary>
	/// Moves s3 from 2.18 to 6.51 (about 2.17 s) and enables boffbb at 2.2 s.
	/// </summary>
	IEnumerator bonb11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonbb").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonbb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonbb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffbb").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s3"),iTween.Hash("x",6.51,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffbb").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffbb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Shows oncb's sprite and enables oncb's Animator and button at 0.7 s, after pausing line.
	/// </summary>
	IEnumerator boffb11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffbb").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffbb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncb").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("oncb").GetComponent<Animator>().enabled=true;
		GameObject.Find("oncb").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off4on6
	/// <summary>
	/// Round-three counterpart of onc1: chb is set at 1.5 s for the first half of the b3/q3 fade,
	/// and offcb is enabled at 3.5 s.
	/// </summary>
	IEnumerator onc111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("oncb").GetComponent<Animator>().enabled=false;
		GameObject.Find("oncb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.5f);
		chb=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offcb").GetComponent<Animator>().enabled=true;
		GameObject.Find("offcb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops cornp and fill and shows boncc, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offc111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offcb").GetComponent<Animator>().enabled=false;
		GameObject.Find("offcb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("boncc").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("boncc").GetComponent<Animator>().enabled=true;
		GameObject.Find("boncc").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part11
#region bon10off6
	/// <summary>
	/// Moves s3 from 6.51 to 11.2 and pans tk2dCamera to 9.58 at speed 3. From x 0 that takes about
	/// 3.19 s, inside the 3.2 s wait.
	/// </summary>
	IEnumerator bonc11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("boncc").GetComponent<Animator>().enabled=false;
		GameObject.Find("boncc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("boncc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffcc").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s3"),iTween.Hash("x",11.2,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",9.58,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffcc").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffcc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop after the pan. It shows onccb's sprite and enables onccb at 0.7 s, using hit1
	/// and com1 for the effects.
	/// </summary>
	IEnumerator boffc11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffcc").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffcc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onccb").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onccb").GetComponent<Animator>().enabled=true;
		GameObject.Find("onccb").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off5on7
	/// <summary>
	/// Round-three counterpart of oncc1: chb2 is set at 2 s for the second half of the b3/q3 fade,
	/// and offccb is enabled at 4 s. The press burst here uses hit.
	/// </summary>
	IEnumerator oncc111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onccb").GetComponent<Animator>().enabled=false;
		GameObject.Find("onccb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onccb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offccb").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2f);
		chb2=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offccb").GetComponent<Animator>().enabled=true;
		GameObject.Find("offccb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops breadp and fill and shows bondd, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offcc111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offccb").GetComponent<Animator>().enabled=false;
		GameObject.Find("offccb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bondd").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bondd").GetComponent<Animator>().enabled=true;
		GameObject.Find("bondd").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part11
#region bon11off7
	/// <summary>
	/// Moves s3 from 11.2 to 15.84 (about 2.32 s) and enables boffdd after 3.2 s.
	/// </summary>
	IEnumerator bond11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bondd").GetComponent<Animator>().enabled=false;
		GameObject.Find("bondd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bondd").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffdd").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s3"),iTween.Hash("x",15.84,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffdd").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffdd").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop before round three's pick step. It turns on onpb's Animator at once, then
	/// again at 0.7 s together with its tk2dButton.
	/// </summary>
	IEnumerator boffd11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffdd").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffdd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpb").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onpb").GetComponent<Animator>().enabled=true;
		GameObject.Find("onpb").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off6on8
	/// <summary>
	/// Round-three pick step for b3, with the same moves and waits as onp1. offpb is enabled 5.2 s
	/// after the press.
	/// </summary>
	IEnumerator onp111(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onpb").GetComponent<Animator>().enabled=false;
		GameObject.Find("onpb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offpb").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.88,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// b3 keeps its world position when re-parented, so it is lifted from wherever s3 left it.
		GameObject.Find("b3").transform.parent=GameObject.Find("pick").transform;
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",7.09,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.9,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("offpb").GetComponent<Animator>().enabled=true;
		GameObject.Find("offpb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Puts b3 back under s3 and returns machine to 2.25 and pick to 5.53 after the 0.2 s comp
	/// effect. bonee is shown, then enabled 0.1 s later.
	/// </summary>
	IEnumerator offp111(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offpb").GetComponent<Animator>().enabled=false;
		GameObject.Find("offpb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("b3").transform.parent=GameObject.Find("s3").transform;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",5.53,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		GameObject.Find("bonee").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonee").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonee").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#endregion
#region part12
#region bon12off8
	/// <summary>
	/// Last conveyor move of round three: s3 from 15.84 to 20 in about 2.08 s, and boffee is
	/// enabled at 2.2 s.
	/// </summary>
	IEnumerator bone11(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonee").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonee").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonee").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffee").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s3"),iTween.Hash("x",20,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffee").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffee").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Ends round three. It hides offsb, offcb, offccb and offpb, shows onsc, oncd, onccc and onpc,
	/// pans the camera to x 0 at speed 4 after 0.5 s, and enables bonaaa at 0.7 s.
	/// </summary>
	IEnumerator boffe11(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("offsb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offccb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offpb").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("onsc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("oncd").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onccc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("onpc").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("boffee").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffee").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",0f,"easetype",iTween.EaseType.linear,"speed",4,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonaaa").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonaaa").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("bonaaa").GetComponent<SpriteRenderer>().enabled=true;
	}
#endregion
#endregion
#region part13
#region bonoff4
	/// <summary>
	/// First step of round four: it resumes line, sends s4 to local x 2.18, and enables boffaaa at
	/// 2.2 s.
	/// </summary>
	IEnumerator bona111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonaaa").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonaaa").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonaaa").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffaaa").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s4"),iTween.Hash("x",2.18,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffaaa").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffaaa").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop for round four. It shows onsc's sprite again and enables onsc at 0.7 s.
	/// </summary>
	IEnumerator boffa111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("onsc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("boffaaa").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffaaa").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onsc").GetComponent<Animator>().enabled=true;
		GameObject.Find("onsc").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region ion_ons4
	/// <summary>
	/// Round-four counterpart of ons1: it swaps onsc for offsc, runs saltp and fill, and enables
	/// offsc after 4 s.
	/// </summary>
	IEnumerator ons1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onsc").GetComponent<Animator>().enabled=false;
		GameObject.Find("onsc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onsc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offsc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4f);
		GameObject.Find("offsc").GetComponent<Animator>().enabled=true;
		GameObject.Find("offsc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops saltp and fill, leaves offsc showing, and shows bonbbb, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offs1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("saltp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offsc").GetComponent<Animator>().enabled=false;
		GameObject.Find("offsc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonbbb").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonbbb").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonbbb").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part14
#region bon13off9
	/// <summary>
	/// Moves s4 from 2.18 to 6.51 (about 2.17 s) and enables boffbbb at 2.2 s.
	/// </summary>
	IEnumerator bonb111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonbbb").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonbbb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonbbb").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffbbb").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s4"),iTween.Hash("x",6.51,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffbbb").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffbbb").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Shows oncd's sprite and enables oncd at 0.7 s, after stopping belts and pausing line.
	/// </summary>
	IEnumerator boffb111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffbbb").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffbbb").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncd").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("oncd").GetComponent<Animator>().enabled=true;
		GameObject.Find("oncd").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off7on9
	/// <summary>
	/// Round-four counterpart of onc1: chc is set at 1.5 s for the first half of the b4/q4 fade,
	/// and offcd is enabled at 3.5 s.
	/// </summary>
	IEnumerator onc1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("oncd").GetComponent<Animator>().enabled=false;
		GameObject.Find("oncd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("oncd").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offcd").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1.5f);
		chc=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offcd").GetComponent<Animator>().enabled=true;
		GameObject.Find("offcd").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops cornp and fill and shows bonccc, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offc1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cornp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offcd").GetComponent<Animator>().enabled=false;
		GameObject.Find("offcd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonccc").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonccc").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonccc").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part15
#region bon14off10
	/// <summary>
	/// Moves s4 from 6.51 to 11.2 and pans tk2dCamera to 9.58. This is the last camera move in the
	/// chain; no later step pans it back.
	/// </summary>
	IEnumerator bonc111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonccc").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonccc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonccc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffccc").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s4"),iTween.Hash("x",11.2,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",9.58,"easetype",iTween.EaseType.linear,"speed",3,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffccc").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffccc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop after the pan. It shows onccc's sprite and enables onccc at 0.7 s with the
	/// hit1 and com1 effects.
	/// </summary>
	IEnumerator boffc111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffccc").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffccc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onccc").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onccc").GetComponent<Animator>().enabled=true;
		GameObject.Find("onccc").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off8on10
	/// <summary>
	/// Round-four counterpart of oncc1: chc2 is set at 2 s for the second half of the b4/q4 fade,
	/// and offccc is enabled at 4 s.
	/// </summary>
	IEnumerator oncc1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onccc").GetComponent<Animator>().enabled=false;
		GameObject.Find("onccc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onccc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offccc").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Play();
		GameObject.Find("fill").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2f);
		chc2=true;
		yield return new WaitForSeconds(2f);
		GameObject.Find("offccc").GetComponent<Animator>().enabled=true;
		GameObject.Find("offccc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Stops breadp and fill and shows bonddd, which is enabled 0.1 s later.
	/// </summary>
	IEnumerator offcc1111(){
		
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("breadp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("fill").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offccc").GetComponent<Animator>().enabled=false;
		GameObject.Find("offccc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonddd").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bonddd").GetComponent<Animator>().enabled=true;
		GameObject.Find("bonddd").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
#region part16
#region bon15off11
	/// <summary>
	/// Moves s4 from 11.2 to 15.84 (about 2.32 s) and enables boffddd after 3.2 s.
	/// </summary>
	IEnumerator bond111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bonddd").GetComponent<Animator>().enabled=false;
		GameObject.Find("bonddd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("bonddd").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffddd").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s4"),iTween.Hash("x",15.84,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("boffddd").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffddd").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Conveyor stop before the last pick step. onpc's Animator is turned on at once and again at
	/// 0.7 s with its tk2dButton.
	/// </summary>
	IEnumerator boffd111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		GameObject.Find("boffddd").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffddd").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpc").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("onpc").GetComponent<Animator>().enabled=true;
		GameObject.Find("onpc").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#region off9on11
	/// <summary>
	/// Last pick step, for b4, with the same moves and timing as onp1. offpc is enabled 5.2 s after
	/// the press.
	/// </summary>
	IEnumerator onp1111(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("onpc").GetComponent<Animator>().enabled=false;
		GameObject.Find("onpc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("onpc").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("offpc").GetComponent<SpriteRenderer>().enabled=true;
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.88,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		// b4 is re-parented to pick with its world position kept, as in the earlier pick steps.
		GameObject.Find("b4").transform.parent=GameObject.Find("pick").transform;
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",7.09,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",1.9,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("offpc").GetComponent<Animator>().enabled=true;
		GameObject.Find("offpc").GetComponent<tk2dButton>().enabled=true;
	}
	
	/// <summary>
	/// Puts b4 back under s4, then after 0.2 s returns machine to 2.25 and pick to 5.53. boneee is
	/// shown, then enabled 0.1 s later.
	/// </summary>
	IEnumerator offp1111(){
		
		GameObject.Find("msound").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("offpc").GetComponent<Animator>().enabled=false;
		GameObject.Find("offpc").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("b4").transform.parent=GameObject.Find("s4").transform;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("y",2.25,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		iTween.MoveTo(GameObject.Find("pick"),iTween.Hash("x",5.53,"easetype",iTween.EaseType.linear,"speed",1.5,"islocal",true));
		GameObject.Find("boneee").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("boneee").GetComponent<Animator>().enabled=true;
		GameObject.Find("boneee").GetComponent<tk2dButton>().enabled=true;
	}
#endregion
#endregion
#region part17
#region bon16off12
	/// <summary>
	/// Last conveyor move of the chain: s4 from 15.84 to 20 in about 2.08 s, then boffeee is
	/// enabled at 2.2 s.
	/// </summary>
	IEnumerator bone111(){
		GameObject.Find("belts").GetComponent<AudioSource>().Play();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("boneee").GetComponent<Animator>().enabled=false;
		GameObject.Find("boneee").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("boneee").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("boffeee").GetComponent<SpriteRenderer>().enabled=true;
		iTween.Resume(GameObject.Find("line"));
		iTween.MoveTo(GameObject.Find("s4"),iTween.Hash("x",20,"easetype",iTween.EaseType.linear,"speed",2,"islocal",true));
		yield return new WaitForSeconds(0.2f);
		
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(2f);
		GameObject.Find("boffeee").GetComponent<Animator>().enabled=true;
		GameObject.Find("boffeee").GetComponent<tk2dButton>().enabled=true;
	}
	
	
	/// <summary>
	/// Final step. Unlike the other round ends, it swaps no sprites and leaves the camera at x
	/// 9.58. After 0.2 s it slides next to local y -2.6 at speed 3.5 and enables next's Animator
	/// and tk2dButton in the same frame, without waiting for the slide to end.
	/// </summary>
	IEnumerator boffe111(){
		
		GameObject.Find("belts").GetComponent<AudioSource>().Stop();
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.Pause(GameObject.Find("line"));
		
		GameObject.Find("boffeee").GetComponent<Animator>().enabled=false;
		GameObject.Find("boffeee").GetComponent<tk2dButton>().enabled=false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("comp").GetComponent<AudioSource>().Play();
		GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
		// The slide time depends on where next starts; for example, from local y -6.1 it would be
		// 3.5 / 3.5 = 1 s.
		iTween.MoveTo(GameObject.Find("next"),iTween.Hash("y",-2.6,"easetype",iTween.EaseType.linear,"speed",3.5,"islocal",true));
		GameObject.Find("next").GetComponent<Animator>().enabled=true;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled=true;
		
	}
#endregion
#endregion
	/// <summary>
	/// Plain method, not a coroutine, so every statement in it runs in the same call.
	/// </summary>
	void next1(){
		
		
		Application.LoadLevel("LoadingScene");
		// SceneNumber is static, so the 7 stored here is still there after the scene change.
		LoadingScene.SceneNumber=7;
		GameObject.Find("calbtn").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
	}
#endregion	
	/// <summary>
	/// Runs every frame and can advance all four fades in the same frame, since each round's block
	/// is a separate if. Each block writes the current alphas before stepping them, so the first
	/// frame shows b at 0.01 and q at 1. The step is 0.01 per frame, not per second: a half-fade of
	/// about 49 frames lasts about 0.8 s at 60 fps and 1.6 s at 30 fps.
	/// </summary>
	void Update () {
		// First half of the b1/q1 fade. It stops once fill_am reaches 0.5 (0.01 to 0.5 in 0.01
		// steps is about 49 frames; float rounding of the repeated adds can shift that by one).
		// fill_am is left near 0.5 and rev_am near 0.51.
		if(ch){
			// new Color(1, 1, 1, a) also sets q1's RGB tint to white every frame, so only alpha
			// can change while the fade runs.
			GameObject.Find ("q1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_am);
			GameObject.Find ("b1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_am);

			
			// The alphas are stepped after they are written, so the value that ends the half is
			// never drawn until the second half starts.
			fill_am=fill_am+0.01f;
			rev_am=rev_am-0.01f;
			if(fill_am>=0.5){
				ch=false;
			}
		}else if(ch2){
			// Second half, reached only on frames when ch is false. It continues from the values
			// the first half left, so fill_am rises from about 0.5 to 1 and rev_am falls from
			// about 0.51 to about 0.01, over roughly another 50 frames.
			GameObject.Find ("q1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_am);
			GameObject.Find ("b1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_am);
			
			
			fill_am=fill_am+0.01f;
			rev_am=rev_am-0.01f;
			// If ch2 were set before ch had run, this half would start from fill_am 0.01 and take
			// about 99 frames to reach 1. After that, setting ch would write the final alphas once
			// and clear itself the same frame, since fill_am is already past 0.5.
			if(fill_am>=1){
				ch2=false;
			}
		}
		
		// Same two-part fade for q2 and b2, driven by cha (set in onc11) and cha2 (set in oncc11)
		// and stepping fill_ama and rev_ama.
		if(cha){
			GameObject.Find ("q2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_ama);
			GameObject.Find ("b2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_ama);
			
			
			fill_ama=fill_ama+0.01f;
			rev_ama=rev_ama-0.01f;
			if(fill_ama>=0.5){
				cha=false;
			}
		}else if(cha2){
			GameObject.Find ("q2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_ama);
			GameObject.Find ("b2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_ama);
			
			
			fill_ama=fill_ama+0.01f;
			rev_ama=rev_ama-0.01f;
			if(fill_ama>=1){
				cha2=false;
			}
		}
		
		// Same two-part fade for q3 and b3, driven by chb from onc111 and chb2 from oncc111.
		if(chb){
			GameObject.Find ("q3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_amb);
			GameObject.Find ("b3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_amb);
			
			
			fill_amb=fill_amb+0.01f;
			rev_amb=rev_amb-0.01f;
			if(fill_amb>=0.5){
				chb=false;
			}
		}else if(chb2){
			GameObject.Find ("q3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_amb);
			GameObject.Find ("b3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_amb);
			
			
			fill_amb=fill_amb+0.01f;
			rev_amb=rev_amb-0.01f;
			if(fill_amb>=1){
				chb2=false;
			}
		}
		// Same two-part fade for q4 and b4, driven by chc from onc1111 and chc2 from oncc1111;
		// like the other blocks, it clears its flag as soon as fill_amc passes its threshold.
		if(chc){
			GameObject.Find ("q4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_amc);
			GameObject.Find ("b4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_amc);
			
			
			fill_amc=fill_amc+0.01f;
			rev_amc=rev_amc-0.01f;
			if(fill_amc>=0.5){
				chc=false;
			}
		}else if(chc2){
			GameObject.Find ("q4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, rev_amc);
			GameObject.Find ("b4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, fill_amc);
			
			
			fill_amc=fill_amc+0.01f;
			rev_amc=rev_amc-0.01f;
			if(fill_amc>=1){
				chc2=false;
			}
		}
	}
}
