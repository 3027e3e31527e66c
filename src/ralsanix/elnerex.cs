using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace ralsanix
{
	/// <summary>
	/// Static helpers that act on scene objects. Overloads taking a string find the object by name
	/// on each call and throw if no active object has that name or it lacks the component.
	/// </summary>
	public class elnerex {

		/// <summary>
		/// tween MoveTo X axis of game object by name
		/// </summary>
		public static void HorizontalItween_bounce_x(string name, float pos)
		{
			// Only x is given, so y and z keep their current values. No time is set, so iTween's
			// default duration applies.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("x", pos, "easetype", iTween.EaseType.easeOutBounce));
		}
		/// <summary>
		/// tween MoveTo Y axis of game object by name
		/// </summary>
		public static void VerticalItween_bounce_y(string name, float pos)
		{
			// Only y is given, so x and z keep their current values. No time is set, so iTween's
			// default duration applies.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("y", pos, "easetype", iTween.EaseType.easeOutBounce));
		}

		/// <summary>
		/// tween MoveTo X and Y of game object by name
		/// </summary>
		public static void move(string str,float val_1,float val_2, float t){
			// The target is in local space because islocal is true, unlike move_y, which tweens
			// world y.
			iTween.MoveTo (GameObject.Find (str).gameObject, iTween.Hash ("x",val_1,"y",val_2, "easetype", iTween.EaseType.linear, "time", t,"islocal",true));
		}
		/// <summary>
		/// tween MoveTo X and Y of game object 
		/// </summary>
		public static void move(GameObject obj,float val_1,float val_2, float t){
			iTween.MoveTo (obj.gameObject, iTween.Hash ("x",val_1,"y", val_2, "easetype", iTween.EaseType.linear, "time", t,"islocal",true));
		}


		/// <summary>
		/// tween MoveTo X axis only of game object by name
		/// </summary>
		public static void move_x(string str,float val, float t){
			// This tween uses local space, while move_y and move_y(GameObject) tween in world
			// space.
			iTween.MoveTo (GameObject.Find (str).gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t,"islocal",true));
		}		/// <summary>
		/// tween MoveTo X axis only of game object 
		/// </summary>
		public static void move_x(GameObject obj,float val, float t){
			iTween.MoveTo (obj.gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t,"islocal",true));
		}


		/// <summary>
		/// tween MoveTo Y axis only of game object by name
		/// </summary>
		public static void move_y(string str,float val, float t){
			// World-space y, because islocal is not set; mixing it with the local-space move
			// helpers on a parented object gives different results.
			iTween.MoveTo (GameObject.Find (str).gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t));
		}		/// <summary>
		/// tween MoveTo Y axis only of game object 
		/// </summary>
		public static void move_y(GameObject obj,float val, float t){
			iTween.MoveTo (obj.gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// tween rotation of game object by name
		/// </summary>
		public static void rotate(string str,float val, float t){
			// Rotates to an absolute z angle in degrees. Other axes are not given, so they stay as
			// they are.
			iTween.RotateTo (GameObject.Find (str).gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "time", t));
		}		
		/// <summary>
		/// tween rotation of game object 
		/// </summary>
		public static void rotate(GameObject obj,float val, float t){
			iTween.RotateTo (obj.gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// tween rotation of game object loop by 700 speed by name
		/// </summary>
		public static void rotate_by(string str,float val){
			// RotateBy takes val in full turns, so val 1 spins once per loop. speed replaces time,
			// and the loop never ends until the tween is stopped.
			iTween.RotateBy (GameObject.Find (str).gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "speed", 700f ,"looptype", iTween.LoopType.loop));
		}		
		/// <summary>
		/// tween rotation of game object loop by 700 speed
		/// </summary>
		public static void rotate_by(GameObject obj,float val){
			iTween.RotateBy (obj.gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "speed",700f, "looptype", iTween.LoopType.loop));
		}


		/// <summary>
		/// tween rotation of game object loop by speed by name
		/// </summary>
		public static void rotate_by_speed(string str,float val,float sp){
			// This is the same as rotate_by, but the caller picks the speed instead of using 700.
			iTween.RotateBy (GameObject.Find (str).gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "speed", sp ,"looptype", iTween.LoopType.loop));
		}		
		/// <summary>
		/// tween rotation of game object loop by speed 
		/// </summary>
		public static void rotate_by_speed(GameObject obj,float val,float sp){
			iTween.RotateBy (obj.gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "speed", sp, "looptype", iTween.LoopType.loop));
		}



		/// <summary>
		/// tween scale of game object by name
		/// </summary>
		public static void scale(string str,float val_1,float val_2, float t){
			// Only x and y are set, so z scale is left unchanged.
			iTween.ScaleTo (GameObject.Find (str).gameObject, iTween.Hash ("x",val_1,"y",val_2, "easetype", iTween.EaseType.linear, "time", t));
		}		
		/// <summary>
		/// tween scale of game object 
		/// </summary>
		public static void scale(GameObject obj,float val_1,float val_2, float t){
			iTween.ScaleTo (obj.gameObject, iTween.Hash ("x",val_1,"y", val_2, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// tween scale of game object X axis only by name
		/// </summary>
		public static void scale_x(string str,float val, float t){
			iTween.ScaleTo (GameObject.Find (str).gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t));
		}		
		/// <summary>
		/// tween scale of game object X axis only 
		/// </summary>
		public static void scale_x(GameObject obj,float val, float t){
			iTween.ScaleTo (obj.gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// tween scale of game object Y axis only by name
		/// </summary>
		public static void scale_y(string str,float val, float t){
			iTween.ScaleTo (GameObject.Find (str).gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t));
		}		
		/// <summary>
		/// tween scale of game object Y axis only 
		/// </summary>
		public static void scale_y(GameObject obj,float val, float t){
			iTween.ScaleTo (obj.gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// tween shake of game object X and Y axis by name
		/// </summary>
		public static void shake(string str,float val_1,float val_2, float t){
			// ShakeScale with a loop type repeats the shake forever; stop it on the object to end
			// it. Amounts are offsets from the current scale.
			iTween.ShakeScale (GameObject.Find (str).gameObject, iTween.Hash ("x",val_1,"y",val_2, "easetype", iTween.EaseType.linear, "time", t ,"looptype", iTween.LoopType.loop));
		}		
		/// <summary>
		/// tween shake of game object X and Y axis 
		/// </summary>
		public static void shake(GameObject obj,float val_1,float val_2, float t){
			iTween.ShakeScale (obj.gameObject, iTween.Hash ("x",val_1,"y", val_2, "easetype", iTween.EaseType.linear, "time", t, "looptype", iTween.LoopType.loop));
		}



		/// <summary>
		/// tween shake of game object X axis only by name
		/// </summary>
		public static void shake_x(string str,float val, float t){
			iTween.ShakeScale (GameObject.Find (str).gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t,"looptype", iTween.LoopType.loop));
		}		
		/// <summary>
		/// tween shake of game object X axis only 
		/// </summary>
		public static void shake_x(GameObject obj,float val, float t){
			iTween.ShakeScale (obj.gameObject, iTween.Hash ("x",val, "easetype", iTween.EaseType.linear, "time", t, "looptype", iTween.LoopType.loop));
		}



		/// <summary>
		/// tween shake of game object Y axis only by name
		/// </summary>
		public static void shake_y(string str,float val, float t){
			iTween.ShakeScale (GameObject.Find (str).gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t,"looptype", iTween.LoopType.loop));
		}		
		/// <summary>
		/// tween shake of game object Y axis only 
		/// </summary>
		public static void shake_y(GameObject obj,float val, float t){
				iTween.ShakeScale (obj.gameObject, iTween.Hash ("y",val, "easetype", iTween.EaseType.linear, "time", t, "looptype", iTween.LoopType.loop));
		}

		/// <summary>
		/// tween shake of game object Z axis only by name
		/// </summary>
		public static void shake_z(string str,float val, float t){
			iTween.ShakeScale (GameObject.Find (str).gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "time", t,"looptype", iTween.LoopType.loop));
		}
		/// <summary>
		/// tween shake of game object Z axis only 
		/// </summary>
		public static void shake_z(GameObject obj,float val, float t){
			iTween.ShakeScale (obj.gameObject, iTween.Hash ("z",val, "easetype", iTween.EaseType.linear, "time", t, "looptype", iTween.LoopType.loop));
		}




		/// <summary>
		/// collider enable by name
		/// </summary>
		public static void col_on(string str){
			// Needs a BoxCollider; other collider types are not found by this call.
			GameObject.Find (str).gameObject.GetComponent<BoxCollider> ().enabled = true;
		}		
		/// <summary>
		/// collider enable 
		/// </summary>
		public static void col_on(GameObject obj){
			obj.gameObject.GetComponent<BoxCollider> ().enabled = true;
		}

		/// <summary>
		///  collider disable by name
		/// </summary>
		public static void col_off(string str){
			GameObject.Find (str).gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		/// <summary>
		///  collider disable 
		/// </summary>
		public static void col_off(GameObject obj){
			obj.gameObject.GetComponent<BoxCollider> ().enabled = false;
		}


		/// <summary>
		///  button disable by name
		/// </summary>
		public static void but_off(string str){
			// Turning off the tk2dButton component stops its input handling without hiding the
			// object.
			GameObject.Find (str).gameObject.GetComponent<tk2dButton> ().enabled = false;
		}
		/// <summary>
		///  button disable 
		/// </summary>
		public static void but_off(GameObject obj){
			obj.gameObject.GetComponent<tk2dButton> ().enabled = false;
		}
		/// <summary>
		///  button enable by name
		/// </summary>
		public static void but_on(string str){
			GameObject.Find (str).gameObject.GetComponent<tk2dButton> ().enabled = true;
		}
		/// <summary>
		/// button enable 
		/// </summary>
		public static void but_on(GameObject obj){
			obj.gameObject.GetComponent<tk2dButton> ().enabled = true;
		}

		/// <summary>
		/// sprite enable by name
		/// </summary>
		public static void sprite_on(string str){
			GameObject.Find (str).gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		}
		/// <summary>
		/// sprite enable 
		/// </summary>
		public static void sprite_on(GameObject obj){
			obj.gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		}
		/// <summary>
		/// sprite disable by name
		/// </summary>
		public static void sprite_off(string str){
			GameObject.Find (str).gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		}
		/// <summary>
		/// sprite disable 
		/// </summary>
		public static void sprite_off(GameObject obj){
			obj.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		}

		/// <summary>
		/// set sorting order by name
		/// </summary>
		public static void layer(string str,int n){
			// A higher sortingOrder draws on top within the same sorting layer.
			GameObject.Find (str).gameObject.GetComponent<SpriteRenderer> ().sortingOrder = n;
		}
		/// <summary>
		/// set sorting order 
		/// </summary>
		public static void layer(GameObject obj,int n){
			obj.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = n;
		}

		/// <summary>
		/// animator disable by name 
		/// </summary>
		public static void animator_off(string str){
			GameObject.Find (str).gameObject.GetComponent<Animator> ().enabled = false;
		}
		/// <summary>
		/// animator disable 
		/// </summary>
		public static void animator_off(GameObject obj){
			obj.gameObject.GetComponent<Animator> ().enabled = false;
		}
		/// <summary>
		/// animator enable by name 
		/// </summary>
		public static void animator_on(string str){
			GameObject.Find (str).gameObject.GetComponent<Animator> ().enabled = true;
		}
		/// <summary>
		/// animator enable 
		/// </summary>
		public static void animator_on(GameObject obj){
			obj.gameObject.GetComponent<Animator> ().enabled = true;
		}


		/// <summary>
		///  particles_1
		/// </summary>
		public static IEnumerator particles_1(){
			// The two sources are found by separate names, so both must exist in the scene. Run
			// this with StartCoroutine, because calling it alone does nothing.
			GameObject.Find ("particle_1").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("particles_set_1").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds(2f);
			// The final burst plays 2 seconds after the first effect; if the caller's object is
			// destroyed before then, it never plays.
			GameObject.Find ("last_2 (1)").GetComponent<ParticleSystem> ().Play ();
		}
		/// <summary>
		///  particles_2
		/// </summary>
		public static IEnumerator particles_2(){
			// This plays the audio from particles_3, not a source named after particles_2.
			GameObject.Find ("particles_3").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("particles_set_2").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds(2f);
			GameObject.Find ("last_2 (1)").GetComponent<ParticleSystem> ().Play ();
		}
		/// <summary>
		///  particles_3
		/// </summary>
		public static void particles_3(){
			// It has no delay, so the sound and the final burst start together; it plays the same
			// burst as the coroutines.
			GameObject.Find ("particles_3").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("last_2 (1)").GetComponent<ParticleSystem> ().Play ();
		}




		/// <summary>
		/// play sound by gameobject name 
		/// </summary>
		public static void sound_play(string str){
			// If the object has no AudioSource, this throws.
			GameObject.Find (str).GetComponent<AudioSource> ().Play ();
		}

		/// <summary>
		/// stop sound by gameobject name 
		/// </summary>
		public static void sound_stop(string str){
			GameObject.Find (str).GetComponent<AudioSource> ().Stop ();
		}
		/// <summary>
		/// play amazing sound
		/// </summary>
		public static void amazing(){
			GameObject.Find ("Amazing").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play You did it amazing sound
		/// </summary>
		public static void amazing_u(){
			GameObject.Find ("Amazing you did it").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play fantastic sound
		/// </summary>
		public static void fantastic(){
			GameObject.Find ("Fantastic").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play good job sound
		/// </summary>
		public static void good_job(){
			GameObject.Find ("Great job").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play nice work sound
		/// </summary>
		public static void nice(){
			GameObject.Find ("Nice work").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play very good sound
		/// </summary>
		public static void very_good(){
			GameObject.Find ("Very good").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play Outstanding sound
		/// </summary>
		public static void outstanding(){
			GameObject.Find ("Outstanding").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// play Splendid sound
		/// </summary>
		public static void splendid(){
			GameObject.Find ("Splendid").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_1(){
			GameObject.Find ("click_1").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_2(){
			GameObject.Find ("click_2").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_3(){
			GameObject.Find ("click_3").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_4(){
			GameObject.Find ("click_4").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_5(){
			GameObject.Find ("click_5").GetComponent<AudioSource> ().Play ();
		}
		/// <summary>
		/// easy to access a common sound
		/// </summary>
		public static void click_6(){
			GameObject.Find ("click_6").GetComponent<AudioSource> ().Play ();
		}

		/// <summary>
		/// play hit particles at gameobject position by name
		/// </summary>
		public static void hit(string ob){
			// Hit_03 is a single shared effect, so a second hit before the first ends moves and
			// restarts it.
			GameObject.Find ("Hit_03").transform.position = GameObject.Find (ob).gameObject.transform.position;
			GameObject.Find ("Hit_03").GetComponent<ParticleSystem> ().Play ();
		}
		/// <summary>
		/// play hit particles at gameobject position
		/// </summary>
		public static void hit(GameObject ob){
			GameObject.Find ("Hit_03").transform.position = ob.gameObject.transform.position;
			GameObject.Find ("Hit_03").GetComponent<ParticleSystem> ().Play ();
		}







		/// <summary>
		/// Pop up special gameobject by name
		/// </summary>
		public static void pop_up(string str){
			
			// The ping-pong loop scales between the current scale and 0.8 without end. Use
			// pop_Stop to settle it back to 1.
			iTween.ScaleTo (GameObject.Find (str), iTween.Hash ("x",0.8f,"y", 0.8f, "easetype", iTween.EaseType.linear, "time", 0.5f,"looptype",iTween.LoopType.pingPong));
		}
		/// <summary>
		/// Pop up special gameobject
		/// </summary>
		public static void pop_up(GameObject obj){
			iTween.ScaleTo (obj, iTween.Hash ("x",0.8f,"y", 0.8f, "easetype", iTween.EaseType.linear, "time", 0.5f,"looptype",iTween.LoopType.pingPong));
		}

		/// <summary>
		/// Stop Pop up special gameobject by name
		/// </summary>
		public static void pop_Stop(string str){
			// This tweens the scale back to 1 over 0.1 seconds. The target 1 must match the
			// object's rest scale.
			iTween.ScaleTo (GameObject.Find (str), iTween.Hash ("x",1f,"y", 1f, "easetype", iTween.EaseType.linear, "time", 0.1f));
		}
		/// <summary>
		/// Stop Pop up special gameobject
		/// </summary>
		public static void pop_Stop(GameObject obj){
			iTween.ScaleTo (obj, iTween.Hash ("x",1f,"y", 1f, "easetype", iTween.EaseType.linear, "time", 0.1f));
		}


		/// <summary>
		/// Move along ITween Path with Name and time
		/// </summary>
		public static void move_path(GameObject obj,string path_name,float t){
			// GetPath looks up an iTweenPath by its name in the scene, and the object travels
			// along it over t seconds.
			iTween.MoveTo (obj.gameObject, iTween.Hash ("path",iTweenPath.GetPath(path_name), "easetype", iTween.EaseType.linear, "time", t));
		}
		/// <summary>
		/// Move along ITween Path with Name and time
		/// </summary>
		public static void move_path(string obj,string path_name,float t){
			iTween.MoveTo (GameObject.Find(obj), iTween.Hash ("path",iTweenPath.GetPath(path_name), "easetype", iTween.EaseType.linear, "time", t));
		}
		/// <summary>
		/// Move one object position to another objects postion with time
		/// </summary>
		public static void move_to(GameObject ob,GameObject ob2,float t){
			// The target position is read once at the call, so the move does not follow ob2 if it
			// moves later.
			iTween.MoveTo (ob, iTween.Hash ("position",ob2.gameObject.transform.position, "easetype", iTween.EaseType.linear, "time", t));
		}
		/// <summary>
		/// Move one object position to another objects postion with time
		/// </summary>
		public static void move_to(string ob,string ob2,float t){
			iTween.MoveTo (GameObject.Find(ob), iTween.Hash ("position",GameObject.Find(ob2).gameObject.transform.position, "easetype", iTween.EaseType.linear, "time", t));
		}


		/// <summary>
		/// Move on screen
		/// </summary>
		public static IEnumerator call_out_fun(GameObject obj){
			// This drops to world y 1 with a spring ease. After 2 seconds it returns to y 4, which
			// is expected to be off screen. It must be run with StartCoroutine.
			iTween.MoveTo (obj, iTween.Hash ("y",1f,"easetype", iTween.EaseType.spring,"time",1f));
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (obj, iTween.Hash ("y",4f,"easetype", iTween.EaseType.spring,"time",1f));
		}

		/// <summary>
		/// Game object hide Behind
		/// </summary>
		public static void sorting_order(GameObject obj,int sort_val){
			// Unlike layer, this only changes the order number, so it hides the object only if
			// another sprite in the same layer has a higher order.
			obj.GetComponent<SpriteRenderer> ().sortingOrder = sort_val;
		}
		/// <summary>
		/// Game object hide Behind
		/// </summary>
		public static void sorting_order(string obj,int sort_val){
			GameObject.Find(obj).GetComponent<SpriteRenderer> ().sortingOrder = sort_val;
		}

		/// <summary>
		/// Play particle system by gameobject
		/// </summary>
		public static void particle_play(GameObject obj){
			// Play on a running system keeps it going, and it restarts one that has stopped.
			obj.GetComponent<ParticleSystem> ().Play ();
		}
		/// <summary>
		/// Stop particle system by gameobject
		/// </summary>
		public static void particle_stop(GameObject obj){
			obj.GetComponent<ParticleSystem> ().Stop ();
		}
		/// <summary>
		/// Play particle system by gameobject name
		/// </summary>
		public static void particle_play(string obj){
			GameObject.Find(obj).GetComponent<ParticleSystem> ().Play ();
		}
		/// <summary>
		/// Stop particle system by gameobject name
		/// </summary>
		public static void particle_stop(string obj){
			GameObject.Find(obj).GetComponent<ParticleSystem> ().Stop ();
		}

		/// <summary>
		/// Pop up special gameobject by name
		/// </summary>
		public static void pop_up_can(string str){

			// This works like pop_up but for objects that rest at scale 0.5. It ping-pongs to 0.4,
			// and pop_Stop_can returns it to 0.5.
			iTween.ScaleTo (GameObject.Find (str), iTween.Hash ("x",0.4f,"y", 0.4f, "easetype", iTween.EaseType.linear, "time", 0.5f,"looptype",iTween.LoopType.pingPong));
		}
		/// <summary>
		/// Pop up special gameobject
		/// </summary>
		public static void pop_up_can(GameObject obj){
			iTween.ScaleTo (obj, iTween.Hash ("x",0.4f,"y", 0.4f, "easetype", iTween.EaseType.linear, "time", 0.5f,"looptype",iTween.LoopType.pingPong));
		}

		/// <summary>
		/// Stop Pop up special gameobject by name
		/// </summary>
		public static void pop_Stop_can(string str){
			iTween.ScaleTo (GameObject.Find (str), iTween.Hash ("x",0.5f,"y", 0.5f, "easetype", iTween.EaseType.linear, "time", 0.1f));
		}
		/// <summary>
		/// Stop Pop up special gameobject
		/// </summary>
		public static void pop_Stop_can(GameObject obj){
			iTween.ScaleTo (obj, iTween.Hash ("x",0.5f,"y", 0.5f, "easetype", iTween.EaseType.linear, "time", 0.1f));
		}

		/// <summary>
		/// Button Interactable 
		/// </summary>
		public static void canvas_interratable(string str){
			// This acts on a Unity UI Button, not a tk2dButton, so use but_on or but_off for those
			// instead.
			GameObject.Find(str).GetComponent<UnityEngine.UI.Button>().interactable = true;
		}
		/// <summary>
		/// Button Interactable 
		/// </summary>
		public static void canvas_interratable(GameObject obj){
			
				obj.GetComponent<UnityEngine.UI.Button>().interactable = true;
			}
			/// <summary>
			/// Button Non Interactable
			/// </summary>
			public static void canvas_non_interratable(string str){
				GameObject.Find(str).GetComponent<UnityEngine.UI.Button>().interactable = false;
			}
			/// <summary>
			/// Button Non Interactable
			/// </summary>
			public static void canvas_non_interratable(GameObject obj){
				
				obj.GetComponent<UnityEngine.UI.Button>().interactable = false;
			}	

		/// <summary>
		/// Play common sounds 
		/// </summary>
		public static void click(){
			// The integer Range excludes its upper bound, so this returns 1 to 18 and each branch
			// is chosen with equal chance. Raising 19 without adding a branch makes some clicks
			// silent.
			int value_off = Random.Range(1,19);
			if(value_off == 1){
				GameObject.Find ("click-1").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 2){
				GameObject.Find ("click-2").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 3){
				GameObject.Find ("click-3").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 4){
				GameObject.Find ("click-4").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 5){
				GameObject.Find ("click-5").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 6){
				GameObject.Find ("click-6").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 7){
				GameObject.Find ("click-7").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 8){
				GameObject.Find ("click-8").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 9){
				GameObject.Find ("click-9").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 10){
				GameObject.Find ("click-10").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 11){
				GameObject.Find ("click-11").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 12){
				// This name starts with a capital C, unlike the other eleven names.
				GameObject.Find ("Click-12").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 13){
				// Values 13 to 18 reuse the same sources as click_1 through click_6.
				GameObject.Find ("click_1").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 14){
				GameObject.Find ("click_2").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 15){
				GameObject.Find ("click_3").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 16){
				GameObject.Find ("click_4").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 17){
				GameObject.Find ("click_5").GetComponent<AudioSource> ().Play ();
			}
			if(value_off == 18){
				GameObject.Find ("click_6").GetComponent<AudioSource> ().Play ();
			}

		}
	}
}
