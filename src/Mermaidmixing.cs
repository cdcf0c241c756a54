/*
 * Runs a mixing sequence in which dragged objects enter this object's trigger one after another. A
 * bottle empties into the scene, a spoon is stirred over seventeen entries, a cup pours, and a
 * second spoon named spoon3 is stirred until particles play for the finished state. The branch
 * that runs is chosen by the entering object's name. Other scene objects are looked up by name
 * with GameObject.Find each time they are used. One static counter is shared by the spoon and
 * spoon3 branches, so the spoon3 stages depend on where the spoon stage left it. The finger sprite
 * is switched off while many steps animate and switched back on when they end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Mermaidmixing : MonoBehaviour {

    /// <summary>
    /// Counts spoon and spoon3 trigger entries together. Because it is static it is one value for
    /// every instance and keeps its value across scene loads until Start resets it. Spoon entries
    /// drive it through 1 to 17, and spoon3 entries continue from there.
    /// </summary>
    static int counter;
    // Use this for initialization
    IEnumerator Start () {
        // Start waits half a second before doing anything. The counter reset comes only after this
        // wait, so a trigger entry in the first 0.5 s still counts on from the previous value.
        yield return new WaitForSeconds(0.5f);
        // DOJump moves the bottle to world position (3.44, 0, 0) in 0.5 s, with jump power 1 and
        // one jump. The Vector2 converts to a Vector3 with z 0.
        GameObject.Find("bottle").transform.DOJump(new Vector2(3.44f,0),1,1,0.5f,false);
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
		counter = 0;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Unity runs this trigger callback as a coroutine. Each entry starts its own sequence, so a
    /// new entry can begin while an earlier one is still inside a wait. An object whose name
    /// matches none of the branches causes nothing.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "bottle")
        {
            // Disabling the bottle's BoxCollider stops it from raising further trigger events, so
            // this branch runs once. The Drag component on the entering object is also destroyed.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("bottle").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            // Over one second the bottle moves to local (1.2, 1.4, 0) and rotates to 116.91
            // degrees about z. The wait that follows matches that duration.
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 1.2f, "y", 1.4f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f, "y", 0f, "z", 116.91f, "time", 1, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // During the pour the cap sprite is hidden and the mermaidfell sprite is shown.
            // mermaidinbowl scales up to 1 while inbottle scales down to 0 in x and y; z stays at
            // 1 for both.
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("mermaidfell").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("mermaidinbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("inbottle"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // One second later the cap returns and mermaidfell is hidden. The bottle then moves
            // back to local x 3.44 and rotates back to zero about z.
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("mermaidfell").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // Plays every DOTween tween whose id is "1", waits one second, then plays those with
            // id "2".
            DOTween.Play("1");
            yield return new WaitForSeconds(1);
            DOTween.Play("2");
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            // Resizes the BoxCollider on the object named bowl to (1, 3, 0). The spoon stage later
            // sets it to (2, 3, 0) and the cup stage to (0.1, 3, 0).
            GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(1, 3, 0);

        }
        else if (col.gameObject.name == "spoon")
        {
            // The count rises as soon as the spoon enters, before any wait. Overlapping entries
            // therefore each see a different starting value. Values above 17 match no block in
            // this branch.
            counter++;
            // Stages step through sprites named "1" to "7". Counter 1 shows "1". Each later
            // stage's first entry hides the previous sprite, shows the next one and rotates it to
            // z 200. The next two entries rotate that same sprite back to 0 and then out to 200
            // again. Traced: 2, 3 and 4 use "2"; 5, 6 and 7 use "3"; 8 to 10 use "4"; 11 to 13 use
            // "5"; 14 to 16 use "6"; and 17 shows "7".
            if (counter == 1)
            {
                Debug.Log("1");
                iTween.RotateTo(GameObject.Find("1"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
                // The finger stays hidden for the one second the rotation is given, then
                // reappears. Every stir step from 1 to 16 follows this same pattern.
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
               
            }
            if (counter == 2)
            {
                Debug.Log("2");
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 3)
            {
                // Counter 3 logs "2" again and rotates sprite "2" back to z 0 without changing
                // which sprite is visible. This is the "back" half of the back-and-out pair.
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 4)
            {
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 5)
            {
                Debug.Log("3");
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 6)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 7)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 8)
            {
                Debug.Log("4");
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 9)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 10)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 11)
            {
                Debug.Log("5");
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 12)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 13)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            // Counter 14 starts the rotation of "6" before hiding "5". Since both happen in the
            // same frame, the order makes no visible difference.
            if (counter == 14)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;

                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 15)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 16)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 17)
            {
                // On the final stir the spoon's sound plays and its collider is disabled, so the
                // spoon raises no more entries. Its Drag component is removed. The spoon then
                // moves to local x 3.44 and, a second later, out to x 7.
                Debug.Log("7");
                iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("spoon").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
                // Plays the tweens with id "41". Together with the bowl collider resize to (2, 3,
                // 0), this ends the spoon stage.
                DOTween.Play("41");
                GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(2,3,0);
            }
        }
        else if (col.gameObject.name == "cup")
        {
            // The cup pours once, handled like the bottle. Its Drag component is removed and its
            // collider is disabled. It then moves to local (0.58, 3.5, 0) while tilting to 104.7
            // degrees about z over one second.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("cup").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 0.58f, "y", 3.5f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f, "y", 0f, "z", 104.7f, "time", 1, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // While the cup's sound plays, boraxlayer grows to scale 1, waterincup shrinks to 0
            // and the waterfall sprite shows. After one second the sound stops and the waterfall
            // is hidden; the two scale changes are left as they are.
            GameObject.Find("cup").GetComponent<AudioSource>().Play();
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("waterincup"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1);
            GameObject.Find("cup").GetComponent<AudioSource>().Stop();
            GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // Once back at local x 3.44 with zero rotation, the cup slides out to x 7. In the same
            // frame spoon3 slides in to local x 3.44.
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.MoveTo(GameObject.Find("spoon3"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
            GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(0.1f, 3, 0);

        }
        else if (col.gameObject.name == "spoon3")
        {
            // This runs on every spoon3 entry, first starting boraxlayer toward 0.9. The
            // count-specific blocks below then start another ScaleTo toward a smaller size in the
            // same call.
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));
            // The counter continues from the spoon stage. If that stage ended at 17, the first
            // spoon3 entry gives 18, the next 19, and so on. From a lower start, entries below 18
            // get only the 0.9 scale above.
            counter++;
            // At 18, sprite "7" is swapped for "2" and boraxlayer heads toward 0.7. The finger is
            // hidden here, and nothing in this branch shows it again.
            if (counter == 18)
            {
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "easetype", iTween.EaseType.linear));

            }
            if (counter == 19)
            {
                // At 19, "2" gives way to "4" and boraxlayer heads toward 0.4. At 20, both "3" and
                // "4" are hidden, "5" is shown, and the layer heads toward 0.3.
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));

            }
            if (counter == 20)
            {
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            // The ">" checks run on every later entry, not once. From 21 on, the layer is driven
            // to scale 0 each time.
            if (counter > 20)
            {
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            if (counter > 25)
            {
                // From 26 on, this block runs after the one above on the same entry. Sprite "6" is
                // shown and then hidden at once, and "8" becomes the visible sprite. So entries 21
                // to 25 end on "6" and entry 26 ends on "8".
                iTween.RotateTo(GameObject.Find("8"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon3").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());
                // Disabling spoon3's collider stops further spoon3 trigger events. boraxlayer's
                // sprite is hidden, and the flower_partical and comp_part particle systems start.
                GameObject.Find("spoon3").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boraxlayer").GetComponent<SpriteRenderer>().enabled = false;
                iTween.MoveTo(GameObject.Find("spoon3"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
                GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
                GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();
                yield return new WaitForSeconds(1);
                // One second after moving to local x 3.44, spoon3 moves out to x 7 and the tweens
                // with id "88" play.
                iTween.MoveTo(GameObject.Find("spoon3"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1, "islocal", true, "easetype", iTween.EaseType.linear));
                DOTween.Play("88");
            }
        }
    }
}
