/*
 * Places four eggs one at a time. When an egg enters this trigger, it loses its Drag component, is
 * locked in place and is tweened into a slot, and the next egg in the chain egg → egg1 → egg2 →
 * egg3 is switched on. Only the egg whose animator and collider are enabled can take part, so the
 * eggs must arrive in that order. After the last egg, "onb" is enabled. Every lookup goes through
 * GameObject.Find by name, so each name must match exactly one active object in the scene.
 */
using UnityEngine;
using System.Collections;

public class collider1 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    /// <summary>
    /// Returning IEnumerator makes Unity run this trigger as a coroutine, so the waits below spread
    /// the steps over time without blocking the frame.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {

        // Only the object named "collider" reacts. Other objects carrying this script ignore every
        // trigger.
        if (gameObject.transform.name == "collider")
        {
            yield return new WaitForSeconds(0.1f);
            // The four branches test distinct names, so at most one runs per trigger. An object
            // with any other name does nothing after the first wait.
            if (col.gameObject.transform.name == "egg")
            {
                // The 0.1 s wait after Destroy lets the removal take effect before the egg is
                // changed further.
                Destroy(GameObject.Find("egg").GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("egg").GetComponent<Animator>().enabled = false;
                GameObject.Find("egg").GetComponent<BoxCollider>().enabled = false;
                // Enabling egg1's animator and collider here passes the turn to the next egg.
                GameObject.Find("egg1").GetComponent<Animator>().enabled = true;
                GameObject.Find("egg1").GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(GameObject.Find("egg"), iTween.Hash("x", 2f, "y", 2f, "easetype", iTween.EaseType.linear, "time", 0.2f));
                // The slot x values step right across the branches: 8.56, 9.59, 10.73, 11.8, all
                // at local y -2. Speed 2 makes the move's length depend on distance, so the 0.2 s
                // wait matches only the scale tween.
                iTween.MoveTo(GameObject.Find("egg"), iTween.Hash("x", 8.56f, "y", -2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
                yield return new WaitForSeconds(0.2f);

                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
            }
            if (col.gameObject.transform.name == "egg1")
            {
                Destroy(GameObject.Find("egg1").GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("egg1").GetComponent<Animator>().enabled = false;
                GameObject.Find("egg1").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("egg2").GetComponent<Animator>().enabled = true;
                GameObject.Find("egg2").GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(GameObject.Find("egg1"), iTween.Hash("x", 2f, "y", 2f, "easetype", iTween.EaseType.linear, "time", 0.2f));
                iTween.MoveTo(GameObject.Find("egg1"), iTween.Hash("x", 9.59f, "y", -2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
                yield return new WaitForSeconds(0.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
            }
            if (col.gameObject.transform.name == "egg2")
            {
                Destroy(GameObject.Find("egg2").GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("egg2").GetComponent<Animator>().enabled = false;
                GameObject.Find("egg2").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("egg3").GetComponent<Animator>().enabled = true;
                GameObject.Find("egg3").GetComponent<BoxCollider>().enabled = true;
                iTween.ScaleTo(GameObject.Find("egg2"), iTween.Hash("x", 2f, "y", 2f, "easetype", iTween.EaseType.linear, "time", 0.2f));
                iTween.MoveTo(GameObject.Find("egg2"), iTween.Hash("x", 10.73f, "y", -2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
                yield return new WaitForSeconds(0.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
            }
            if (col.gameObject.transform.name == "egg3")
            {
                // The last egg has no successor to enable. It is rotated back to z 0 instead.
                Destroy(GameObject.Find("egg3").GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("egg3").GetComponent<Animator>().enabled = false;
                GameObject.Find("egg3").GetComponent<BoxCollider>().enabled = false;
                iTween.RotateTo(GameObject.Find("egg3"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "time", 0.3f));
                iTween.ScaleTo(GameObject.Find("egg3"), iTween.Hash("x", 2f, "y", 2f, "easetype", iTween.EaseType.linear, "time", 0.2f));
                iTween.MoveTo(GameObject.Find("egg3"), iTween.Hash("x", 11.8f, "y", -2f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
                yield return new WaitForSeconds(0.2f);
                GameObject.Find("comp").GetComponent<AudioSource>().Play();
                GameObject.Find("com1").GetComponent<ParticleSystem>().Play();
                yield return new WaitForSeconds(0.2f);
                // The "onb" button's animator and tk2dButton are enabled only after egg3 settles
                // and a further 0.2 s has passed.
                GameObject.Find("onb").GetComponent<Animator>().enabled = true;
                GameObject.Find("onb").GetComponent<tk2dButton>().enabled = true;
            }

        }

    }

    // Update is called once per frame
    void Update()
    {



    }
}
