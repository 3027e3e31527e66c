/*
 * Handles drops onto a target for a chain of eight pieces, bchick through bchick7, and acts only
 * when the script sits on an object named collidera. OnTriggerEnter runs as a coroutine: after
 * short waits it removes the entering piece's Drag and BoxCollider and calls scene2.ind_off on
 * main. For all but bchick7 it then tweens the piece into a fixed slot at local y -1.97 and starts
 * a ping-pong pulse on the next piece. Every placement adds one to the shared
 * GameManager.Instance.counter, and the placement that brings it to exactly 7 starts
 * reveal_pieces. That coroutine reparents the pieces under line, swaps sprite sets on a timed
 * sequence and finally enables bon1.
 */
using UnityEngine;

/// <summary>
/// Trigger script for a drop target: when one of the bchick pieces enters, it is locked in place,
/// the next piece starts pulsing, and the seventh placement starts the reveal in reveal_pieces.
/// </summary>
public class collider3 : MonoBehaviour
{
	// Use this for initialization
	void Start () {
	}

    /// <summary>
    /// Unity runs a trigger message that returns IEnumerator as a coroutine, so the yields below
    /// delay the handling without blocking the frame. Two pieces entering close together each get
    /// their own running copy.
    /// </summary>
    private System.Collections.IEnumerator OnTriggerEnter(Collider col)
    {
        // On an object with any other name, the coroutine ends at once and the entering piece is
        // left alone.
        if (this.gameObject.transform.name == "collidera")
        {
            // Every branch starts only after this 0.1 s wait, so a piece is handled 0.1 s after it
            // enters at the earliest. The enabled check just below relies on this gap.
            yield return new WaitForSeconds(.1f);
            // A piece that came in again during the wait was already handled by its first entry.
            if (!col.enabled) yield break;
            // The branch is chosen by the entering object's exact name, and a collider with any
            // other name matches no test and changes nothing. The branches for bchick through
            // bchick6 share one pattern and differ only in the slot x and in which piece pulses
            // next.
            if (col.gameObject.transform.name == "bchick")
            {
                // The piece is looked up by name rather than taken from col, so the name must be
                // unique among active objects. GameObject.Find returns null for inactive ones.
                // Destroying Drag ends dragging from the end of this frame.
                Destroy(GameObject.Find("bchick").GetComponent<Drag>());
                // When col is this BoxCollider, disabling it here makes the col.enabled test fail
                // for a repeat entry that is still in its first wait.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                // ind_off is called once for every placed piece, bchick7 included, before any
                // tween starts.
                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                // A second 0.1 s wait falls between locking the piece and tweening it, so the
                // tweens start about 0.2 s after entry.
                yield return new WaitForSeconds(.1f);
                // Tweens already on the piece are paused before the final scale and move are
                // added.
                iTween.Pause(GameObject.Find("bchick"));
                // With a speed, iTween derives the duration from the size of the change. Going
                // from 0.4 x 0.4 to 0.5 x 0.6 is a change of length about 0.22, which takes about
                // 0.0005 s at speed 500.
                iTween.ScaleTo(GameObject.Find("bchick"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                // The next piece loops between its current scale and 0.4 x 0.4, taking 0.5 s each
                // way, until its own branch pauses it.
                iTween.ScaleTo(GameObject.Find("bchick1"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                // The move runs at 2 units per second, so a piece 3 units away arrives in 1.5 s.
                // The seven slots share y -1.97 and step right about 0.8 to 0.9 in x, from -4.3
                // for bchick to 0.78 for bchick6.
                iTween.MoveTo(GameObject.Find("bchick"), iTween.Hash("x", -4.3f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                // Sound and particles fire about 0.4 s after entry, while the move may still be
                // running.
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();

                // The counter lives on the GameManager singleton; scene2 resets it when the hatchery
                // starts, so the seventh placement brings it to 7.
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                // The test is for equality, so the reveal starts only on the placement that lands
                // the counter on exactly 7. Within this script, a later placement takes it to 8
                // and starts nothing. With eight pieces in the chain, one piece is still unplaced
                // when the reveal begins.
                if(GameManager.Instance.counter==7)
                {
                    // reveal_pieces runs on this component, so it stops if this object or script
                    // is disabled or destroyed. It is not awaited here.
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick1")
            {
                Destroy(GameObject.Find("bchick1").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                // This pause also stops the ping-pong pulse that the bchick placement put on
                // bchick1. The same hand-off repeats down the chain, with each branch pausing its
                // own piece and pulsing the next.
                iTween.Pause(GameObject.Find("bchick1"));
                iTween.ScaleTo(GameObject.Find("bchick1"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick2"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick1"), iTween.Hash("x", -3.48f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick2")
            {
                Destroy(GameObject.Find("bchick2").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                iTween.Pause(GameObject.Find("bchick2"));
                iTween.ScaleTo(GameObject.Find("bchick2"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick3"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick2"), iTween.Hash("x", -2.57f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick3")
            {
                Destroy(GameObject.Find("bchick3").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                iTween.Pause(GameObject.Find("bchick3"));
                iTween.ScaleTo(GameObject.Find("bchick3"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick4"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick3"), iTween.Hash("x", -1.73f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick4")
            {
                Destroy(GameObject.Find("bchick4").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                iTween.Pause(GameObject.Find("bchick4"));
                iTween.ScaleTo(GameObject.Find("bchick4"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick5"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick4"), iTween.Hash("x", -0.91f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();

                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick5")
            {
                Destroy(GameObject.Find("bchick5").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                iTween.Pause(GameObject.Find("bchick5"));
                iTween.ScaleTo(GameObject.Find("bchick5"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick6"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick5"), iTween.Hash("x", -0.08f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick6")
            {
                Destroy(GameObject.Find("bchick6").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                iTween.Pause(GameObject.Find("bchick6"));
                iTween.ScaleTo(GameObject.Find("bchick6"), iTween.Hash("x", 0.5f, "y", 0.6f, "easetype", iTween.EaseType.linear, "speed", 500.0f));
                iTween.ScaleTo(GameObject.Find("bchick7"), iTween.Hash("x", 0.4f, "y", 0.4f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear, "time", 0.5f));
                iTween.MoveTo(GameObject.Find("bchick6"), iTween.Hash("x", 0.78f, "y", -1.97f, "easetype", iTween.EaseType.linear, "speed", 2.0f, "islocal", true));
                yield return new WaitForSeconds(.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com").GetComponent<ParticleSystem>().Play();
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }
            else if (col.gameObject.transform.name == "bchick7")
            {
                Destroy(GameObject.Find("bchick7").GetComponent<Drag>());
                col.gameObject.GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("main").gameObject.GetComponent<scene2>().ind_off();

                yield return new WaitForSeconds(.1f);
                // bchick7 gets no pause, slot tween, sound or particles. After the second wait its
                // own sprite is hidden and bchick7 (1) is shown in its place, and no further piece
                // is pulsed.
                col.gameObject.GetComponent<SpriteRenderer>().enabled = false;
                // Only the renderer is toggled, so bchick7 (1) must already be active for Find to
                // return it.
                GameObject.Find("bchick7 (1)").GetComponent<SpriteRenderer>().enabled = true;
                // bchick7 still counts toward the total, so it can be the placement that reaches
                // 7.
                GameManager.Instance.counter +=1;
                Debug.Log(GameManager.Instance.counter);
                if(GameManager.Instance.counter==7)
                {
                    StartCoroutine(reveal_pieces());
                }
            }

            

        }
    }

	// Update is called once per frame
	void Update () {
		
	}






	/// <summary>
	/// The reveal plays out over about 5.4 s in timed steps of 0.2, 2, 2, 1 and 0.2 s. Each group
	/// of sprites is switched in one frame at the end of its wait.
	/// </summary>
	private System.Collections.IEnumerator reveal_pieces()
    {
        yield return new WaitForSeconds(.2f);
        GameObject.Find("big").GetComponent<AudioSource>().Play();
        // csound is stopped in the same frame that big, comp and com start.
        GameObject.Find("csound").GetComponent<AudioSource>().Stop();
        GameObject.Find("comp").GetComponent<AudioSource>().Play();
        GameObject.Find("com").GetComponent<ParticleSystem>().Play();

        // Setting transform.parent keeps each piece's world position, so the pieces stay where
        // they were tweened but now follow line. All eight are reparented, placed or not.
        GameObject.Find("bchick").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick1").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick2").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick3").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick4").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick5").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick6").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick7").transform.parent = GameObject.Find("line").transform;

        yield return new WaitForSeconds(2f);
        // At about 2.2 s, all eight bchick sprites are hidden and the eight han sprites shown in
        // the same frame, so the sets swap with no gap. The objects themselves stay active.
        GameObject.Find("bchick").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bchick7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han7").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("han8").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(2f);
        // At about 4.2 s, the han set is swapped for the hann set the same way.
        GameObject.Find("han1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("han8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hann1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann4").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann5").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann6").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann7").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hann8").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(1f);
        // bon1's tk2dButton is enabled only at about 5.2 s into the reveal, together with its
        // Animator and sprite.
        GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bon1").GetComponent<Animator>().enabled = true;
        GameObject.Find("bon1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("bon1").GetComponent<SpriteRenderer>().enabled = true;

        GameObject.Find("bchick").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick1").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick2").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick3").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick4").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick5").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick6").transform.parent = GameObject.Find("line").transform;
        GameObject.Find("bchick7").transform.parent = GameObject.Find("line").transform;

        yield return new WaitForSeconds(.2f);
        // This sets a world position, not a local one, even though bchick7 is now a child of line.
        GameObject.Find("bchick7").transform.position = new Vector3(-2.52f, 0.35f, 0f);
    }
}
