/*
 * Runs a scripted mixing sequence driven by which object enters a trigger: OnTriggerEnter matches
 * a bottle, a spoon, a cup and a second spoon named spoon5 by GameObject name. Start jumps the
 * bottle into place and shows the finger hint. Each branch animates its object with iTween, plays
 * sounds, particles and DOTween tweens by id, and resizes the bowl's BoxCollider for the next
 * stage. A static counter numbers spoon touches across both spoon branches, so spoon5's steps
 * begin at 18 only after the spoon's 17 touches. Objects are reached by scene-wide name lookups,
 * so each named object must exist and be active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class unicornyellow1 : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance and survives scene reloads, which is why Start
    /// sets it back to 0. The spoon branch uses values 1 to 17, and the spoon5 branch carries on
    /// from 18.
    /// </summary>
    static int counter = 0;
    // Use this for initialization
    IEnumerator Start ()
    {
        // Start is a coroutine here, so this wait delays only the jump and the hint, not the rest
        // of the frame.
        yield return new WaitForSeconds(0.5f);
       // Jumps the bottle to (3.44, 0) with one hop of height 1 over 0.5 seconds. The bottle
       // branch later moves it back to local x 3.44, y 0.
       GameObject.Find("bottle").transform.DOJump(new Vector2(3.44f, 0f), 1f,1,0.5f,false);
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
        counter = 0;
    }
    void Update ()
    {

    }
    /// <summary>
    /// Unity runs OnTriggerEnter as a coroutine when it returns IEnumerator, so each touch starts
    /// its own sequence, and a touch that arrives during a wait runs alongside the earlier one.
    /// </summary>
    IEnumerator OnTriggerEnter (Collider col)
    {
        if (col.gameObject.name == "bottle")
        {
            // Removing Drag mid-drag means its OnMouseUp never runs, so the bottle is not snapped
            // back to GameManager.oldPos and the iTween moves below keep control. Disabling the
            // collider stops further triggers from the bottle.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("bottle").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            // The tilt and the lift each take 1 second, matching the wait that follows, so pouring
            // starts once the bottle is in place.
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", -1.12f, "y", 2.26f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f, "y", 0f, "z", 116.91f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            // The sound, the hidden cap and the yellow particles all start after the tilt and stop
            // together 1 second later, when the cap is shown again.
            GameObject.Find("flavour").GetComponent<AudioSource>().Play();
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("yellow").GetComponent<ParticleSystem>().Play();
            // Grows the 1inbowl object to full size while the particles play.
            iTween.ScaleTo(GameObject.Find("1inbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            GameObject.Find("flavour").GetComponent<AudioSource>().Stop();
            GameObject.Find("yellow").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = true;
            // Returns the bottle to local x 3.44, the point it jumped to in Start, and undoes the
            // tilt.
            iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            // Tweens with id "1" start once the bottle is back, and those with id "2" start one
            // second later.
            DOTween.Play("1");
            yield return new WaitForSeconds(1f);
            DOTween.Play("2");
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            // Resizing the bowl's trigger to 1 by 3 sets the catch area for the next stage; the
            // last spoon step and the cup branch set widths of 2 and 0.1.
            GameObject.Find("bowl").GetComponent<BoxCollider>().size=new Vector3(1f,3f,0f);
        }
        else if (col.gameObject.name == "spoon")
        {
            // Each spoon touch advances one step. Step 1 shows sprite "1". After that, each sprite
            // from "2" to "6" takes three touches: it swings to z 200, back to 0 and to 200 again,
            // so "3" handles touches 5, 6 and 7. Touch 17 shows "7" and ends the stage.
            counter++;
            if (counter == 1)
            {
                Debug.Log("1");
                // Every step hides the finger hint for the 1 second that the rotation lasts, then
                // shows it again.
                iTween.RotateTo(GameObject.Find("1"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
            }
            if (counter == 2)
            {
                Debug.Log("2");
                // Only one number sprite is shown at a time: each change of sprite hides the
                // previous one before enabling the next.
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 3)
            {
            
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 4)
            {

                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 5)
            {
                Debug.Log("3");
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 6)
            {

                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 7)
            {

                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 8)
            {
                Debug.Log("4");
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 9)
            {

                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 10)
            {

                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 11)
            {
                Debug.Log("5");
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;


            }
            if (counter == 12)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 13)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 14)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 15)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }
            if (counter == 16)
            {
                Debug.Log("6");
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1f);
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;

            }


                // Last spoon step: like the bottle, the spoon loses its Drag and collider, so it
                // stays where the iTween moves put it, first at local x 3.44 and after 1 second at
                // x 7.
                if (counter == 17)
                {
                Debug.Log("7");
                iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("spoon").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;


                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
                yield return new WaitForSeconds(1f);
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
                // Starts the tweens with id "41" and widens the bowl trigger to 2 by 3.
                DOTween.Play("41");
                GameObject.Find("bowl").GetComponent<BoxCollider>().size=new Vector3(2f,3f,0f);

            }


        }
        else if (col.gameObject.name == "cup")
        {
            // Same hand-off as the bottle: removing Drag and the collider keeps the cup under
            // iTween control and stops it from triggering again.
            Destroy(col.gameObject.GetComponent<Drag>());
            GameObject.Find("cup").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 0.58f, "y", 3.5f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f, "y", 0f, "z", 104.7f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            GameObject.Find("cup").GetComponent<AudioSource>().Play();
            // Pouring grows boraxlayer to full size while waterincup shrinks to zero width and
            // height, with the waterfall sprite visible for the 1 second of sound.
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("waterincup"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = true;
            yield return new WaitForSeconds(1f);
            // The sound and the waterfall stop together after 1 second, before the cup turns back.
            GameObject.Find("cup").GetComponent<AudioSource>().Stop();
             GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = false;
           
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
         
            // After returning to local x 3.44, the cup moves on to x 7, and spoon5 moves to 3.44,
            // the spot the cup left. The bowl trigger then narrows to 0.1 wide.
            iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("spoon5"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            GameObject.Find("bowl").GetComponent<BoxCollider>().size=new Vector3(0.1f,3f,0f);

        }
        else if (col.gameObject.name == "spoon5")
        {

            // Runs on every spoon5 touch before the numbered steps, so each step below starts a
            // second scale on boraxlayer to a smaller size: 0.7 at 18, 0.4 at 19, 0.3 at 20 and 0
            // from 21 on.
            iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));

            // Continues the count left by the spoon stage, so spoon5's first touch is 18 only if
            // all 17 spoon touches happened. From a lower count, touches do nothing but the 0.9
            // scale until the count reaches 18.
            counter++;
            if (counter == 18)
            {


                // Touch 18 swaps sprite "7" back to "5" and rotates "5" to z 0.
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));

                GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));


            }
            if (counter == 19)
            {


                // Touch 19 hides bowl6 and shows "6" in place of "5"; touch 20 then turns "6" to z
                // 200.
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("bowl6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));

            }
            if (counter == 20)
            {


                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            // Strict comparisons: from touch 21 on this runs on every touch, and from touch 26 on
            // the block below runs too.
            if(counter > 20)
            {


                // Touches 21 to 25 each repeat the same swap to "7" and the scale of boraxlayer to
                // 0, so five spoon5 touches pass through here before the final block runs.
                iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
                iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
            }
            if (counter > 25)
            {


                // Final step, reached on touch 26 and any later one, after the block above has
                // also run. spoon5 loses its Drag and collider, boraxlayer is hidden, sprite "8"
                // is shown, the particles play, and the spoon moves to local x 3.44 and then,
                // after 1 second, to 7.
                iTween.RotateTo(GameObject.Find("8"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("spoon5").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("spoon5").GetComponent<BoxCollider>().enabled = false;

                GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boraxlayer").GetComponent<SpriteRenderer>().enabled = false;
                iTween.MoveTo(GameObject.Find("spoon5"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

               GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
               GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();
                yield return new WaitForSeconds(1f);
                iTween.MoveTo(GameObject.Find("spoon5"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
                // Plays the DOTween tweens with id "88" as the spoon moves off, 1 second after the
                // finish.
                DOTween.Play("88");
            }
        }
    }
}
