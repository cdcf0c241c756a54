/*
 * Drives a staged drag-and-drop mixing animation, reacting to the objects named "bottle", "spoon",
 * "cup" and "spoon2" as they enter this trigger. Start waits half a second, brings the bottle into
 * place, shows the "finger" hint sprite and resets the shared step counter. OnTriggerEnter runs as
 * a coroutine and branches on the entering object's name; each branch tweens objects with iTween
 * or DOTween, swaps which sprites are visible, and then moves the next tool into place or resizes
 * the bowl's collider. The spoon and spoon2 branches share one counter: the spoon takes it from 1
 * to 17, and spoon2 carries on from 18.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using DG.Tweening;

/// <summary>
/// Every object is looked up by name through GameObject.Find on each use, so renaming a scene
/// object or making it inactive breaks the lookup in that step.
/// </summary>
public class galaxymixing : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance of this component and keeps its value across scene
    /// loads until Start resets it. The spoon branch reads it for steps 1–17 and the spoon2 branch
    /// for 18 and above, so the two stages depend on the spoon finishing first.
    /// </summary>
    private static int counter = 0;
	// Use this for initialization
	IEnumerator Start () {
        // Start is a coroutine here, so the bottle jump, the hint and the counter reset all happen
        // only after this half-second delay.
        yield return new WaitForSeconds(0.5f);
        // DOJump to (3.44, 0) with jump power 1, one jump, over 0.5 s; 3.44 is the same x that the
        // bottle, cup, spoon and spoon2 tween back to later.
        GameObject.Find("bottle").transform.DOJump(new Vector2(3.44f, 0), 1, 1, 0.5f);
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
        // The reset runs after the delay, so any spoon hit within the first half second counts on
        // the previous value.
        counter = 0;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Unity runs a trigger callback that returns IEnumerator as a coroutine, so the waits below do
    /// not block the frame. Each new entry starts its own run, so a second entry during a wait runs
    /// alongside the first.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        // Dispatch is by exact GameObject name; an object with any other name falls through every
        // branch and nothing happens.
        if (col.gameObject.name == "bottle")
        {
            // Removing the Drag component and turning off the bottle's collider stop further drags
            // and further trigger entries, so the pour sequence runs once.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("bottle").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            // The move is in local space and the rotation in world space; both last 1 s and match
            // the one-second wait below.
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 1.2f, "y", 1.4f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 116.91f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            // The wait matches the 1 s tween time, so the cap is hidden only when the tilt has
            // finished.
            yield return new WaitForSeconds(1);
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("galaxyfell").GetComponent<SpriteRenderer>().enabled = true;
            // No "time" key is given here, so iTween uses its own default duration for this scale.
            iTween.ScaleTo(GameObject.Find("galaxyinbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1.0f,  "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // After one more second the pour is undone: the cap comes back, the falling sprite is
            // hidden, and the bottle returns to x 3.44 upright.
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("galaxyfell").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 3.44f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // DOTween.Play starts every tween with the given id; tweens with id "1" and, one
            // second later, "2" are defined outside this class.
            DOTween.Play("1");
            yield return new WaitForSeconds(1);
            DOTween.Play("2");
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            // Resizing the bowl's box collider at the end of each branch changes the area that the
            // next tool's drag has to reach: 1 wide after the bottle, 2 after the spoon, 0.1 after
            // the cup.
            GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(1f, 3f, 0);
        }
        else if(col.gameObject.name == "spoon")
        {
            // The count goes up before any wait, so a quick second entry handles the next step
            // rather than repeating this one.
            counter += 1;
            // Separate ifs, not else-ifs, but each checks one exact value, so only one block runs
            // per hit. A new sprite appears on hits 2, 5, 8, 11, 14 and 17; the two hits after
            // each swap turn that sprite to 0 and then back to 200 degrees.
            if(counter == 1)
            {
                Debug.Log("1");
                // Each stirring step hides the hint, turns the current sprite about z, waits one
                // second, and shows the hint again.
                iTween.RotateTo(GameObject.Find("1"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 2)
            {
                Debug.Log("2");
                // From here on, each swap hides the sprite shown before it, so only one numbered
                // sprite is visible at a time.
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 3)
            {
                Debug.Log("2");
                // Here, and on hits 6, 9, 12 and 15, the target z is 0, which turns the sprite
                // back; the hit after each turns it to 200 again.
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 4)
            {
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 5)
            {
                Debug.Log("3");
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 6)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 7)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 8)
            {
                Debug.Log("4");
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                // The iTween hash pairs the keys and values in the order they are written, as in
                // every other call here.
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f,"Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 9)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 10)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 11)
            {
                Debug.Log("5");
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 12)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 13)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 14)
            {
                // Unlike the earlier swaps, the rotation starts before "5" is hidden, and both
                // happen in the same frame.
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 15)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 16)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if(counter == 17)
            {
                // Hit 17 ends the spoon stage: the sound plays, dragging and the collider are
                // removed, so the counter stays at 17 for the spoon2 branch.
                Debug.Log("7");
                iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("spoon").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;


                // The spoon moves back to x 3.44 and, one second later, on to x 7, the same exit
                // path the cup and spoon2 take.
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 3.44f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
                
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 7.0f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
                // Tweens with id "41" are defined outside this class.
                DOTween.Play("41");
                GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(2.0f, 3f, 0.0f);

            }
        }
        else if(col.gameObject.name == "cup")
        {
            // The cup is handled once: dragging and its collider are switched off at once, as for
            // the bottle.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("cup").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            // Local move to (0.58, 3.5) and a 104.7-degree tilt over 1 s, matching the wait below.
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 0.58f, "y", 3.5f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 104.7f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("cup").GetComponent<AudioSource>().Play();
            // The layer in the bowl scales up to 1 while the water in the cup scales to 0 on the x
            // and y axes, both with iTween's default duration.
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 1f, "y", 1f, "z", 1.0f, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("waterincup"), iTween.Hash("x", 0f, "y", 0f, "z", 1.0f, "easetype", iTween.EaseType.linear));
            GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            // The pour sound and the falling-water sprite last exactly the one-second wait above.
            GameObject.Find("cup").GetComponent<AudioSource>().Stop();
            GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 3.44f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // The cup leaves to x 7 as spoon2 arrives at x 3.44, so the next tool is in place
            // without being dragged there.
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 7.0f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("spoon2"), iTween.Hash("x", 3.44f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Narrowing the box to 0.1 wide means spoon2 must be dragged nearly to the bowl's
            // centre line to trigger.
            GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(0.1f, 3f, 0.0f);
        }
        else if(col.gameObject.name == "spoon2")
        {
            // Runs on every spoon2 hit, before the counter checks, so the hits past 20 first start
            // a scale to 0.9 and then, in the blocks below, one to 0.
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));
            // If the spoon stage ended at 17, the first spoon2 hit makes 18 and the ninth makes
            // 26, the first value that passes the finishing check below.
            counter++;
            // As in the spoon branch, each check tests one value, so hits 18, 19 and 20 each run
            // one block, while the two greater-than checks below keep firing on later hits.
            if(counter == 18)
            {
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;

                // This rotation passes an easetype, while most others in this branch pass a
                // "Pingpong" key, so their easing comes from iTween's defaults.
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "easetype", iTween.EaseType.linear));

            }
            if(counter == 19)
            {
                // The boraxlayer steps down through 0.7, 0.4, 0.3 and then 0 on hits 18, 19, 20
                // and 21 onward.
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            if(counter == 20)
            {
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                // Sprite "3" is hidden here as well as "4".
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            // Uses "greater than", so every hit from 21 on reruns this block; from 26 on the
            // finishing block runs too.
            if(counter > 20)
            {
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 0.0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            }

            // On the ninth spoon2 hit (counter 26) this runs after the greater-than-20 block in
            // the same call, so "6" is shown and at once hidden for "8".
            if(counter > 25)
            {
                iTween.RotateTo(GameObject.Find("8"), iTween.Hash("x", 0.0f, "y", 0.0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon2").GetComponent<AudioSource>().Play();
                // Removing Drag and turning off spoon2's collider stop further entries, so the
                // finishing block runs once for that final hit.
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("spoon2").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boraxlayer").GetComponent<SpriteRenderer>().enabled = false;

                iTween.MoveTo(GameObject.Find("spoon2"), iTween.Hash("x", 3.44f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
                // Both particle systems start in the same frame as the spoon2 exit move begins.
                GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
                GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();

                yield return new WaitForSeconds(1);
                iTween.MoveTo(GameObject.Find("spoon2"), iTween.Hash("x", 7.0f, "y", 0.0f, "z", 0.0f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));
                // Tweens with id "88" are defined outside this class; they start as spoon2 begins
                // its final move to x 7.
                DOTween.Play("88");
            }
        }
      

    }
}
