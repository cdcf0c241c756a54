/*
 * Drives a mixing scene step by step as items are dropped into this object's 3D trigger. Start
 * hops "jug" to (3.44, 0) and, once it lands, hops this object to the origin. OnTriggerEnter runs
 * as a coroutine and handles "jug", "borax" and "spoon1" in the same pattern. It removes the
 * item's Drag and collider and tweens it above the cup. Sprite swaps, particles, sound or an
 * Animator show the pouring or stirring. The item then returns to local (3.44, 0), and DOTween ids
 * play that bring on the next item. The "finger" hint is hidden during each step and shown again
 * after the jug and borax steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class cup_collider : MonoBehaviour
{
  
    IEnumerator Start()
    {
     
        // DOJump moves to a world point with jump power 1, one hop and 0.5 s; the 0.5 s wait below
        // lets the jug land before this object hops.
        GameObject.Find("jug").transform.DOJump(new Vector2(3.44f, 0), 1, 1, 0.5f);
        yield return new WaitForSeconds(0.5f);
        transform.DOJump(new Vector2(0f, 0f), 1, 1, 0.5f);
       
    }

 

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, so each trigger entry gets its
    /// own timed sequence.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "jug")
        {

            Debug.Log("zzzzzzzzzzz");
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;

            // Removing Drag and disabling the collider before animating stops the player grabbing
            // the jug mid-animation and stops it entering the trigger again.
            Destroy(col.gameObject.GetComponent<Drag>());
            col.gameObject.GetComponent<BoxCollider>().enabled = false;

            // The 0.8 s local move and the 1 s tilt run together, and the 1 s wait below covers
            // both.
            iTween.MoveTo(GameObject.Find("jug"), iTween.Hash("x", 1.03f, "y", 2.67f, "z", 0, "time", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.RotateTo(GameObject.Find("jug"), iTween.Hash("x", 0, "y", 0, "z", 85.436f, "time", 1, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1f);

            GameObject.Find("jug").GetComponent<AudioSource>().Play();

            GameObject.Find("jug").GetComponent<SpriteRenderer>().enabled = false;

            // jug1 replaces the jug sprite while it pours, with the falling-water sprite shown and
            // the cup's water scaled to full. No time is given to ScaleTo, so iTween's default
            // duration applies.
            GameObject.Find("jug1").GetComponent<SpriteRenderer>().enabled = true;
            
            GameObject.Find("waterfell").GetComponent<SpriteRenderer>().enabled = true;

            iTween.ScaleTo(GameObject.Find("waterincup"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1f);

            // After one second of pouring, the original sprites are restored and the water sprite
            // is hidden.
            GameObject.Find("jug").GetComponent<AudioSource>().Stop();

            GameObject.Find("jug").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("jug1").GetComponent<SpriteRenderer>().enabled = false;

            GameObject.Find("waterfell").GetComponent<SpriteRenderer>().enabled = false;

            iTween.MoveTo(GameObject.Find("jug"), iTween.Hash("x", 3.44f, "y", 0, "z", 0, "time", 0.8f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.RotateTo(GameObject.Find("jug"), iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1f);

            // Play starts every tween with this id, and "1" and "2" start one second apart.
            DOTween.Play("1");

            yield return new WaitForSeconds(1f);


            DOTween.Play("2");

            yield return new WaitForSeconds(1f);
            // The borax shadow and the finger point to the next item.
            GameObject.Find("boraxshadow").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
           
        }

        else if (col.gameObject.name == "borax")
        {
           
            
            // These are the same steps as in the jug branch, so borax is no longer draggable or
            // triggering while it animates.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("borax").GetComponent<BoxCollider>().enabled = false;

            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("boraxshadow").GetComponent<SpriteRenderer>().enabled = false;


            iTween.MoveTo(GameObject.Find("borax"), iTween.Hash("x", 0.86f, "y", 3.28f, "z", 0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.RotateTo(GameObject.Find("borax"), iTween.Hash("x", 0, "y", 0, "z", 112.94f, "time", 1, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1f);


            GameObject.Find("borax").GetComponent<AudioSource>().Play();

            GameObject.Find("borax").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("borax1").GetComponent<SpriteRenderer>().enabled = true;

            // Powder falls for one second while borax1 shows the tipped box.
            GameObject.Find("Powder2").GetComponent<ParticleSystem>().Play();

            yield return new WaitForSeconds(1f);

            GameObject.Find("Powder2").GetComponent<ParticleSystem>().Stop();

            GameObject.Find("borax").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("borax1").GetComponent<SpriteRenderer>().enabled = false;

            // This particle system is started here but not stopped in this method.
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();

            iTween.MoveTo(GameObject.Find("borax"), iTween.Hash("x", 3.44f, "y", 0, "z", 0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.RotateTo(GameObject.Find("borax"), iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1f);

            DOTween.Play("3");

            yield return new WaitForSeconds(1f);

            DOTween.Play("11");
          
            // The finger is shown in the same frame that "11" starts, without a wait.
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
        }

        else if (col.gameObject.name == "spoon1")
        {
            

            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("spoon1").GetComponent<BoxCollider>().enabled = false;

            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            



            iTween.MoveTo(GameObject.Find("spoon1"), iTween.Hash("x", 1.22f, "y", 2.92f, "z", 0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));


            yield return new WaitForSeconds(1f);


            GameObject.Find("spoon1").GetComponent<AudioSource>().Play();

            // The stirring Animator runs for three seconds, and disabling it leaves the spoon in
            // whatever pose it reached.
            GameObject.Find("spoon1").GetComponent<Animator>().enabled = true;

            yield return new WaitForSeconds(3f);
            GameObject.Find("spoon1").GetComponent<Animator>().enabled = false;

            iTween.MoveTo(GameObject.Find("spoon1"), iTween.Hash("x", 3.44f, "y", 0, "z", 0, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));



            yield return new WaitForSeconds(1f);

            // Tweens "12" and the comp_part particles start together, and "88" follows one second
            // later.
            DOTween.Play("12");

            GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();

            yield return new WaitForSeconds(1f);


            DOTween.Play("88");
        }

    }
}
