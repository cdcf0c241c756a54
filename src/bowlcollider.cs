/*
 * Runs a mixing sequence in which six ingredients are dropped into a bowl one at a time, then
 * stirred with a spoon. Start lays the ingredients out and opens the first step. OnTriggerEnter
 * recognises each object that enters the bowl's trigger by its name and plays that ingredient's
 * pour animation. At the end of each pour it gives a Drag2 component to the next ingredient, so
 * the order is baking, borax, glue, salt, shaving, paste, then spoon. The six flags record
 * finished ingredients for Update, while the static counter counts spoon strokes.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class bowlcollider : MonoBehaviour
{
    /// <summary>
    /// Each flag is set by its ingredient's branch in OnTriggerEnter, and Update checks all six.
    /// Because they are public, they can also be set from the Inspector.
    /// </summary>
    public bool bakinga;
    public bool boraxa;
    public bool gluea;
    public bool salta;
    public bool shavinga;
    public bool pastea;
    /// <summary>
    /// Static, so one count is shared by every bowlcollider instance. Start resets it to 0, and
    /// each spoon entry into the trigger adds one.
    /// </summary>
    static int counter;

    /// <summary>
    /// Start is a coroutine. It waits half a second, throws all six ingredients to their places
    /// with DOJump (jump power 6, one jump, one second), then waits for those jumps to finish
    /// before opening the first step.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.5f);
        // Each ingredient's landing point here is the same spot its branch later moves it back to.
        GameObject.Find("baking").transform.DOJump(new Vector2(3.85f, 1.31f), 6, 1, 1, false);
        GameObject.Find("borax").transform.DOJump(new Vector2(-3.68f, 1.31f), 6, 1, 1, false);
        GameObject.Find("glue").transform.DOJump(new Vector2(-4.09f, -0.86f), 6, 1, 1, false);
        GameObject.Find("salt").transform.DOJump(new Vector2(2.52f, -0.14f), 6, 1, 1, false);
        GameObject.Find("shaving").transform.DOJump(new Vector2(-2.37f, -0.86f), 6, 1, 1, false);
        GameObject.Find("paste").transform.DOJump(new Vector2(3.51f, -1.19f), 6, 1, 1, false);
        yield return new WaitForSeconds(1f);
        // Only baking and borax get their colliders switched on here. Borax still cannot be
        // dragged until the baking branch adds Drag2 to it.
        GameObject.Find("baking").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("borax").GetComponent<BoxCollider>().enabled = true;
        // "finger" is the hint for the first step. The baking branch hides it again.
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
        DOTween.Play("21");
        // Resets the shared stroke count so the spoon stage starts from 0 each time the scene
        // starts.
        counter = 0;
    }

    private void Update()
    {
        // The check runs every frame. Once all six flags are true, tween "31" is asked to play on
        // every frame from then on. Pastea is the last flag to be set, three seconds after the
        // paste lands.
        if(bakinga&&boraxa&&gluea&&salta&&shavinga&&pastea)
        {
            Debug.Log("manmymnany");
            DOTween.Play("31");
        }
    }

    /// <summary>
    /// Because it returns IEnumerator, Unity runs each trigger entry as its own coroutine, so the
    /// waits below do not stall the frame. The object's name chooses the branch, and any name not
    /// listed does nothing.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "baking")
        {
            // Set as soon as baking lands, before its animation plays, unlike pastea further down.
            bakinga = true;
            // Removing Drag2 stops the player from dragging the ingredient during the scripted
            // pour. The next branch's AddComponent gives dragging to the next ingredient in the
            // same way.
            Destroy(col.gameObject.GetComponent<Drag2>());
            // Turning off the ingredient's collider keeps it from entering the trigger again and
            // starting a second copy of this branch while the pour is still running.
            GameObject.Find("baking").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("bakingshadow").GetComponent<SpriteRenderer>().enabled = false;
            // Moves the ingredient in local space to a point above the bowl and tilts it to 112.94
            // degrees over one second. The one-second wait that follows lets both tweens finish
            // first.
            iTween.MoveTo(GameObject.Find("baking"), iTween.Hash("x", 1.38f, "y", 3.92479f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("baking"), iTween.Hash("x", 0f, "y", 0f, "z", 112.94f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("baking").GetComponent<AudioSource>().Play();
            // Swaps the sprite for the "baking1" version during the pour, and the pour then undoes
            // the swap a second later.
            GameObject.Find("baking").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("baking1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Powder2 (1)").GetComponent<ParticleSystem>().Play();
            // ScaleTo is given no time, so iTween's default duration applies. The in-bowl object
            // grows to full scale to show the added powder.
            iTween.ScaleTo(GameObject.Find("bakinginbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Powder2 (1)").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("baking").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("baking1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            // Returns the ingredient to the spot it reached in Start and sets its rotation back to
            // zero.
            iTween.MoveTo(GameObject.Find("baking"), iTween.Hash("x", 3.85f, "y", 1.31f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("baking"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // Plays the DOTween tweens with these string ids and shows the next hint finger. Each
            // branch uses its own pair of ids: "1" and "22" here, then "3" and "23", and so on.
            DOTween.Play("1");
            GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = true;
            DOTween.Play("22");
            // Hands the step to borax. Its collider was already enabled in Start, so it can
            // trigger once it is dragged.
            GameObject.Find("borax").AddComponent<Drag2>();
        }
        else if (col.gameObject.name == "borax")
        {
            // Same pattern as baking, with borax's own coordinates, particle system and in-bowl
            // object.
            boraxa = true;
            Destroy(col.gameObject.GetComponent<Drag2>());
            GameObject.Find("borax").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("boraxshadow").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("borax"), iTween.Hash("x", 0.86f, "y", 3.28f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("borax"), iTween.Hash("x", 0f, "y", 0f, "z", 112.94f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("borax").GetComponent<AudioSource>().Play();
            // Borax is drawn with a MeshRenderer rather than a SpriteRenderer, so that is the
            // renderer hidden during the swap to "borax1".
            GameObject.Find("borax").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("borax1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Powder2").GetComponent<ParticleSystem>().Play();
            iTween.ScaleTo(GameObject.Find("boraxinbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Powder2").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("borax").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("borax1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("borax"), iTween.Hash("x", -3.68f, "y", 1.31f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("borax"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            DOTween.Play("3");
            GameObject.Find("finger2").GetComponent<SpriteRenderer>().enabled = true;
            DOTween.Play("23");
            GameObject.Find("glue").AddComponent<Drag2>();
        }
        else if (col.gameObject.name == "glue")
        {
            // Glue has no alternate sprite: it only tilts, plays "Powder2 (2)" and grows
            // "glueinbowl".
            gluea = true;
            Destroy(col.gameObject.GetComponent<Drag2>());
            GameObject.Find("glue").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("glueshadow").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("glue"), iTween.Hash("x", 1.32f, "y", 2.88f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("glue"), iTween.Hash("x", 0f, "y", 0f, "z", 112.94f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("glue").GetComponent<AudioSource>().Play();
            // Each ingredient uses its own numbered "Powder2" particle system, which is stopped
            // after the one-second wait.
            GameObject.Find("Powder2 (2)").GetComponent<ParticleSystem>().Play();
            iTween.ScaleTo(GameObject.Find("glueinbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Powder2 (2)").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("glue"), iTween.Hash("x", -4.09f, "y", -0.86f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("glue"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            DOTween.Play("5");
            GameObject.Find("finger3").GetComponent<SpriteRenderer>().enabled = true;
            DOTween.Play("24");
            GameObject.Find("salt").AddComponent<Drag2>();
        }
        else if (col.gameObject.name == "salt")
        {
            // Salt has no shadow to hide and no sprite swap. It uses the same over-bowl point as
            // glue, (1.32, 2.88).
            salta = true;
            Destroy(col.gameObject.GetComponent<Drag2>());
            GameObject.Find("salt").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger3").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("salt"), iTween.Hash("x", 1.32f, "y", 2.88f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("salt"), iTween.Hash("x", 0f, "y", 0f, "z", 112.94f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("salt").GetComponent<AudioSource>().Play();
            GameObject.Find("Powder2 (3)").GetComponent<ParticleSystem>().Play();
            // Salt's in-bowl object only grows to 0.3 on x and y, not to full size like the
            // others.
            iTween.ScaleTo(GameObject.Find("saltinbowl"), iTween.Hash("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Powder2 (3)").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("salt"), iTween.Hash("x", 2.52f, "y", -0.14f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("salt"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            DOTween.Play("7");
            GameObject.Find("finger4").GetComponent<SpriteRenderer>().enabled = true;
            DOTween.Play("25");
            GameObject.Find("shaving").AddComponent<Drag2>();
        }
        else if (col.gameObject.name == "shaving")
        {
            // Shaving swaps to "shaving1" like baking does, but plays no Powder2 particle while it
            // pours.
            shavinga = true;
            Destroy(col.gameObject.GetComponent<Drag2>());
            GameObject.Find("shaving").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger4").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("shavingshadow").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("shaving"), iTween.Hash("x", 0.94f, "y", 0.99f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("shaving"), iTween.Hash("x", 0f, "y", 0f, "z", 112.94f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("shaving").GetComponent<AudioSource>().Play();
            GameObject.Find("shaving").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("shaving1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("shavinginbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("shaving").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("shaving1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("shaving"), iTween.Hash("x", -2.37f, "y", -0.86f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("shaving"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            DOTween.Play("9");
            GameObject.Find("finger5").GetComponent<SpriteRenderer>().enabled = true;
            DOTween.Play("26");
            GameObject.Find("paste").AddComponent<Drag2>();
        }
        else if (col.gameObject.name == "paste")
        {
            // Unlike the other ingredients, pastea is not set here at entry; it is set only after
            // the whole paste animation has finished.
            Destroy(col.gameObject.GetComponent<Drag2>());
            GameObject.Find("paste").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("finger5").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pasteshadow").GetComponent<SpriteRenderer>().enabled = false;
            // Paste moves over the bowl without being tilted, though it is still rotated back to
            // zero on its way home.
            iTween.MoveTo(GameObject.Find("paste"), iTween.Hash("x", 1.06f, "y", 0.46f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("paste").GetComponent<AudioSource>().Play();
            GameObject.Find("paste").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("paste1").GetComponent<SpriteRenderer>().enabled = true;
            iTween.ScaleTo(GameObject.Find("pasteinbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("paste").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("paste1").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("paste"), iTween.Hash("x", 3.51f, "y", -1.19f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.RotateTo(GameObject.Find("paste"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // Setting this last means Update's all-ingredients check can only succeed once the
            // return trip has finished.
            pastea = true;
            DOTween.Play("11");
            // The "finger3" hint is shown again, this time to guide the spoon. Spoon step 1 hides
            // it.
            GameObject.Find("finger3").GetComponent<SpriteRenderer>().enabled = true;
            // Gives the bowl's trigger box a new size of (1, 3, 0) for the stirring stage, which
            // follows.
            GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(1, 3, 0);
            // The spoon gets a Drag component, not Drag2. Step 14 removes it again.
            GameObject.Find("spoon").AddComponent<Drag>();
        }
        else if (col.gameObject.name == "spoon")
        {
            // Each time the spoon enters the trigger, the shared stroke count goes up by one. Only
            // one of the steps below matches any given count, and counts above 14 match none of
            // them and do nothing.
            counter++;
            // Stroke 1 reveals swirl sprite "1" and turns it toward 200 degrees on z. Sprite "1"
            // gets no further strokes.
            if (counter==1)
            {
                Debug.Log("1");
                iTween.RotateTo(GameObject.Find("1"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("finger3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            // From sprite "2" on, each sprite takes three strokes. The first reveals it and turns
            // it to 200, the second turns it back to 0, and the third turns it to 200 again. For
            // "2" these are strokes 2, 3 and 4.
            if (counter == 2)
            {
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            if (counter == 3)
            {
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            if (counter == 4)
            {
                Debug.Log("2");
                iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            // Strokes 5 to 7 repeat the three-stroke pattern for sprite "3".
            if (counter == 5)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            if (counter == 6)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            if (counter == 7)
            {
                Debug.Log("3");
                iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            // Strokes 8 to 10 repeat the pattern for sprite "4".
            if (counter == 8)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            if (counter == 9)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            if (counter == 10)
            {
                Debug.Log("4");
                iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            // Strokes 11 to 13 repeat the pattern for sprite "5".
            if (counter == 11)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(1);
            }
            if (counter == 12)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            if (counter == 13)
            {
                Debug.Log("5");
                iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                yield return new WaitForSeconds(1);
            }
            // Stroke 14 finishes the stirring. It replaces sprite "5" with "6", plays the spoon's
            // sound and both particle effects, takes away the spoon's dragging and turns off
            // paste's collider.
            if (counter == 14)
            {
                Debug.Log("6");
                GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
                GameObject.Find("spoon").GetComponent<AudioSource>().Play();
                // Destroying Drag through col.gameObject works because only the spoon reaches this
                // branch.
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("paste").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
                // The spoon first slides to local x 3.44. After one second it moves on to x 7, and
                // tween "88" is started at the same time.
                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
                GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
                GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();
                yield return new WaitForSeconds(1);

                iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
                DOTween.Play("88");
            }
        }
    }
}
