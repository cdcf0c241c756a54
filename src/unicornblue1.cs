/*
 * Runs a drag-and-drop mixing sequence in which each dragged object that enters this object's
 * trigger plays one scripted step. Unity runs the IEnumerator trigger handler as a coroutine, so
 * each entry gets its own timed sequence, and it branches on the entering object's name. A step is
 * finished by removing the object's Drag component and disabling its collider, animating it with
 * iTween, and then either playing DOTween tweens by id or moving the next object in directly. The
 * static counter is shared by the "spoon" and "spoon4" branches, so spoon strokes use counts 1 to
 * 17 and spoon4 strokes continue from 18. The "finger" sprite is hidden while a step animates and
 * shown again when input is expected, and the bowl's BoxCollider is resized between steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class unicornblue1 : MonoBehaviour {


	/// <summary>
	/// Static, so the value outlives this component and any scene reload; Start clears it before
	/// play begins.
	/// </summary>
	private static int counter;

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the half-second wait delays only this
	/// setup and not other components.
	/// </summary>
	IEnumerator Start () {

		yield return new WaitForSeconds (0.5f);
		// Gives the bottle a single hop of height 1 that lands at x 3.44, y 0 after 0.5 s.
		GameObject.Find ("bottle").transform.DOJump (new Vector2 (3.44f, 0), 1f,1 , 0.5f);
		GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
		// The reset comes after the wait, so a stroke from an earlier run of the scene cannot
		// carry its count into this one.
		counter = 0;
}
	void Update () {
		
	}
	/// <summary>
	/// Each trigger entry starts a separate coroutine. Two entries close together can therefore run
	/// overlapping sequences.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col){
		
		if (col.gameObject.name == "bottle") 
		{
			// Removing Drag and then the collider stops the player from moving the bottle again or
			// re-entering this branch while the pour plays.
			Destroy (col.gameObject.GetComponent<Drag>());
			GameObject.Find ("bottle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
			// Moves and tilts the bottle to 116.91 degrees over 1 s. The 1 s wait below matches
			// this, so the pour effects start when the bottle arrives.
			iTween.MoveTo (GameObject.Find ("bottle"), iTween.Hash ("x", -1.12f, "y", 2.26f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("bottle"), iTween.Hash ("x", 0f, "y", 0f, "z", 116.91f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("flavour").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("bottlecap").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find ("blue").GetComponent<ParticleSystem>().Play();
			// No "time" is passed here, so iTween's default duration applies to this scale.
			iTween.ScaleTo (GameObject.Find ("1inbowl"), iTween.Hash ("x", 1f, "y",1f, "z", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("flavour").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("blue").GetComponent<ParticleSystem>().Stop();
			GameObject.Find ("bottlecap").GetComponent<SpriteRenderer>().enabled = true;
			// Returns the bottle to local x 3.44 with zero rotation. It no longer has a Drag
			// component or collider, so it stays there.
			iTween.MoveTo (GameObject.Find ("bottle"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("bottle"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			// DOTween.Play with an id starts every tween registered under that id: first "1", then
			// "2" one second later.
			DOTween.Play("1");
			yield return new WaitForSeconds (1f);
			DOTween.Play("2");
			GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			// Narrows the bowl collider to 0.1 wide for the step that follows.
			GameObject.Find ("bowl").GetComponent<BoxCollider>().size=new Vector3(0.1f,3f,0f);
		}
		else if (col.gameObject.name == "spoon")
		{
			// Each spoon entry adds one to the shared count. For example, the eighth entry makes
			// it 8, which hides sprite "3" and shows "4".
			counter = counter + 1;
			// From count 2 on, each numbered sprite takes three strokes. The first shows it and
			// rotates it to z 200, the second rotates it back to 0, and the third rotates it to
			// 200 again.
			if (counter == 1) {
				Debug.Log ("1");
				iTween.RotateTo (GameObject.Find ("1"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				// The finger returns after 1 s, when the rotation tween has had its full time.
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}
			// Count 2 hides sprite "1" and shows "2". Counts 3 and 4 then rotate "2" to 0 and back
			// to 200.
			if (counter == 2) {
				Debug.Log ("2");
				GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}
			if (counter == 3) {
				Debug.Log ("2");
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}
			if (counter == 4) {
				Debug.Log ("2");
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}
			// Count 5 hides "2" and shows "3". Counts 8, 11 and 14 make the same kind of swap for
			// the next sprite.
			if (counter == 5) {
				Debug.Log ("3");
				GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 6) {
				Debug.Log ("3");
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 7) {
				Debug.Log ("3");
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 8) {
				Debug.Log ("4");
				GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}
			if (counter == 9) {
				Debug.Log ("4");
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 10) {
				Debug.Log ("4");
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 11) {
				Debug.Log ("5");
				GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled=false;
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z",200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 12) {
				Debug.Log ("5");
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f,"z",0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 13) {
				Debug.Log ("5");
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f,"z",200f,"time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 14) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 15) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f,"z",0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			if (counter == 16) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z",200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=false;
				yield return new WaitForSeconds (1f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
			}
			// Count 17 is the last spoon stroke. It hides "6", shows "7" and takes the spoon away.
			if (counter == 17) {
				Debug.Log ("7");
				iTween.RotateTo (GameObject.Find ("7"), iTween.Hash ("x", 0f, "y", 0f, "z",200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spoon").GetComponent<AudioSource> ().Play ();
				// Removing Drag and disabling the spoon collider stops further entries, so this
				// branch never counts past 17.
				Destroy (col.gameObject.GetComponent<Drag>());
				GameObject.Find ("spoon").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("7").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				// After reaching x 3.44 over 1 s, the spoon moves on to local x 7.
				iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer>().enabled=true;
				DOTween.Play("41");
				// Widens the bowl collider to 2 after the narrow 0.1 setting used earlier.
				GameObject.Find ("bowl").GetComponent<BoxCollider>().size=new Vector3(2f,3f,0f);
			}
		}
		else if (col.gameObject.name == "cup") 
		{
			// Locks the cup in the same way as the bottle, so the pour runs once.
			Destroy (col.gameObject.GetComponent<Drag>());
			GameObject.Find ("cup").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
			// Raises the cup to local (0.58, 3.5) and tilts it to 104.7 degrees over 1 s before
			// the pour starts.
			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x",0.58f, "y", 3.5f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("cup"), iTween.Hash ("x", 0f, "y", 0f, "z",104.7f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("cup").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 1f, "y",1f, "z", 1f, "easetype", iTween.EaseType.linear));
			// boraxlayer grows to full size while waterincup shrinks to zero in x and y, both at
			// iTween's default duration. The waterfall sprite is shown only during the 1 s pour.
			iTween.ScaleTo (GameObject.Find ("waterincup"), iTween.Hash ("x", 0f, "y",0f, "z", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("waterfall").GetComponent<SpriteRenderer>().enabled = true;
			yield return new WaitForSeconds (1f);
			GameObject.Find ("cup").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("waterfall").GetComponent<SpriteRenderer> ().enabled = false;
			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("cup"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			// The cup leaves to local x 7 as spoon4 moves in to x 3.44, where the cup started.
			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("spoon4"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			// Narrows the bowl collider back to 0.1 for the spoon4 strokes.
			GameObject.Find ("bowl").GetComponent<BoxCollider>().size=new Vector3(0.1f,3f,0f);
		}
		else if (col.gameObject.name == "spoon4")
		{
			// Every spoon4 entry first scales boraxlayer to 0.9. From count 18 on, a block below
			// issues a second ScaleTo in the same call.
			iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));
			// Continues from the 17 left by the spoon branch. The first spoon4 entry gives 18, the
			// second 19, the third 20, the fourth to eighth 21 to 25, and the ninth 26.
			counter=counter+1;
			// Count 18 hides "7", shows "5" again, shrinks boraxlayer to 0.7 and hides the finger.
			// The finger is not shown again in this branch.
			if (counter == 18) {		
				GameObject.Find ("7").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
			}
			// Count 19 also hides bowl6, swaps "5" for "6" and shrinks boraxlayer to 0.4.
			if (counter == 19) {
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("bowl6").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			// Count 20 rotates "6" to z 200 and shrinks boraxlayer to 0.3.
			if (counter == 20) {
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			// This is a range check, not an equality check. It runs on every entry from 21 on,
			// showing "7" and scaling boraxlayer to zero. Counts 21 to 25 only repeat this block.
			if (counter > 20) {
				iTween.RotateTo (GameObject.Find ("7"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("7").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			// From 26 on, this block runs after the one above in the same call. It hides the "7"
			// just shown, displays "8" and finishes the step.
			if (counter > 25) {
				iTween.RotateTo (GameObject.Find ("8"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("7").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spoon4").GetComponent<AudioSource> ().Play ();
				// Removing Drag and disabling spoon4's collider means the count stops at 26.
				Destroy (col.gameObject.GetComponent<Drag>());
				GameObject.Find ("spoon4").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("8").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("boraxlayer").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.MoveTo (GameObject.Find ("spoon4"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				// Both particle systems start together with the spoon's exit move.
				GameObject.Find ("flower_partical").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("comp_part").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("spoon4"), iTween.Hash ("x", 7f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				// After spoon4 reaches x 7, the tweens registered under id "88" start.
				DOTween.Play("88");
			}
		}

	}
}
