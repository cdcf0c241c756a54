/*
 * Runs a drag-and-mix scene. When a bowl, spoon, cup or spoon1 enters this trigger, a timed
 * coroutine moves it with iTween and, stage by stage, switches sprites, audio, particles and
 * DOTween tweens played by id. A static counter is shared by the spoon and spoon1 branches: spoon
 * entries 1 to 17 step through sprites "1" to "7", and spoon1 carries on from 18. Between stages
 * the code resizes the "bowl1" and "bowl" colliders, brings "spoon1" in after the cup, and hides
 * the "finger" sprite while animations run. Start must run first so the count begins at 0.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class chocomixing : MonoBehaviour {
	// Use this for initialization

	static int counter ;
	/// <summary>
	/// Zeroes counter whenever an instance starts and shows the finger sprite. Because counter is
	/// static, every chocomixing in the scene reads and advances one shared value, and reloading
	/// the scene starts the stir sequence again from 0.
	/// </summary>
	void Start () {
	
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
		counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this trigger callback as a coroutine, so each
	/// WaitForSeconds pauses only this run, and another entry during the wait starts a separate
	/// run. The entering object's name picks one branch; any other name does nothing.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "bowl") {

			// With its Drag component destroyed and its collider disabled, the bowl stops
			// producing trigger contacts, so this pour sequence runs once.
			Destroy (col.gameObject.GetComponent<Drag>());
			GameObject.Find ("bowl").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
			// Moves the bowl to local (1.2, 1.4, 0) and turns it to 75.67 degrees on z, both over
			// 1 second, matching the wait below so the sprite swap lands when the tilt ends.
			iTween.MoveTo (GameObject.Find ("bowl"), iTween.Hash ("x", 1.2f, "y", 1.4f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("bowl"), iTween.Hash ("x", 0f, "y", 0f, "z", 75.67f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1.0f);

			// Swapping these two sprites changes how the bowl's contents are drawn once the tilt
			// finishes.
			GameObject.Find ("chocolateinbowl").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("chocolateinbowl1").GetComponent<SpriteRenderer> ().enabled = true;
			yield return new WaitForSeconds (0.2f);
			// After 0.2 seconds the bowl levels out and slides to local x 3.44 over 1 second.
			iTween.MoveTo (GameObject.Find ("bowl"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("bowl"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1.0f);
			// DOTween.Play with a string plays every tween whose id is that string; "1" plays
			// first, then "2" one second later.
			DOTween.Play ("1");

			yield return new WaitForSeconds (1.0f);
			DOTween.Play ("2");

			// The finger sprite reappears after both tweens are started. The bowl1 collider is set
			// to 1 by 3 with zero depth, which changes the area where bowl1 meets other colliders.
			GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("bowl1").GetComponent<BoxCollider> ().size = new Vector3 (1.0f,3.0f,0);

		} else if (col.gameObject.name == "spoon") {
			// Each spoon entry raises the shared counter by one, and the block matching the new
			// value runs. Example: the fifth entry makes counter 5, so the code hides "2", shows
			// "3" and turns "3" to 200 degrees.
			counter++;


			// Counts 1, 2, 5, 8, 11, 14 and 17 reveal a new numbered sprite, and from 2 on they
			// hide the previous one. The other counts only rotate the current sprite. The finger
			// stays hidden for each 1-second turn, then reappears.
			if (counter == 1) {
				Debug.Log ("1");
				iTween.RotateTo (GameObject.Find ("1"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 2) {
				Debug.Log ("2");
				GameObject.Find ("1").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;


			}
			// Counts 3, 6, 9, 12 and 15 rotate the current sprite back to 0 degrees, the others to
			// 200, giving a back-and-forth stir.
			if (counter == 3) {
				Debug.Log ("2");
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 4) {
				Debug.Log ("2");
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 5) {
				Debug.Log ("3");
				GameObject.Find ("2").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 6) {
				Debug.Log ("3");
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 7) {
				Debug.Log ("3");
				iTween.RotateTo (GameObject.Find ("3"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 8) {
				Debug.Log ("4");
				GameObject.Find ("3").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}
			if (counter == 9) {
				Debug.Log ("4");
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			if (counter == 10) {
				Debug.Log ("4");
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}

			if (counter == 11) {
				Debug.Log ("5");
				GameObject.Find ("4").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			if (counter == 12) {
				Debug.Log ("5");
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}

			if (counter == 13) {
				Debug.Log ("5");
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}

			if (counter == 14) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("5").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;

			}

			if (counter == 15) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			if (counter == 16) {
				Debug.Log ("6");
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				yield return new WaitForSeconds (1.0f);
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			// Count 17 ends the stirring. The spoon plays its sound, loses Drag and its collider
			// so it stops raising the count, and slides to local x 3.44 and then 7.0. Tween "41"
			// plays and the bowl collider becomes 2 by 3. Sprite "7" stays visible until spoon1
			// first enters.
			if (counter == 17) {
				Debug.Log ("7");
				iTween.RotateTo (GameObject.Find ("7"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find ("6").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("spoon").GetComponent<AudioSource> ().Play ();
				Destroy (col.gameObject.GetComponent<Drag>());
				GameObject.Find ("spoon").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				GameObject.Find ("7").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (1.0f);
				iTween.MoveTo (GameObject.Find ("spoon"), iTween.Hash ("x", 7.0f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
				DOTween.Play ("41");
				GameObject.Find ("bowl").GetComponent<BoxCollider> ().size = new Vector3 (2.0f,3.0f,0);
			}
		} 
			else if (col.gameObject.name == "cup") {

			// As with the bowl, the cup loses Drag and its collider before pouring, so this branch
			// runs once.
			Destroy (col.gameObject.GetComponent<Drag>());
			GameObject.Find ("cup").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
			// Tilts the cup to 104.7 degrees at local (0.58, 3.5, 0) over 1 second. The sound,
			// waterfall and scale changes below start only after that tilt.
			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x", .58f, "y", 3.5f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("cup"), iTween.Hash ("x", 0f, "y", 0f, "z", 104.7f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1.0f);

			GameObject.Find ("cup").GetComponent<AudioSource> ().Play();
			// The boraxlayer grows to full x and y scale while waterincup shrinks to zero on x and
			// y; z stays at 1 on both.
			iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo (GameObject.Find ("waterincup"), iTween.Hash ("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = true;


			yield return new WaitForSeconds (1.0f);
			GameObject.Find ("cup").GetComponent<AudioSource> ().Stop ();


			// After one second of pouring, the sound and waterfall stop and the cup rights itself
			// at local x 3.44. After another second it leaves to x 7.0.
			GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.RotateTo (GameObject.Find ("cup"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1.0f);

			iTween.MoveTo (GameObject.Find ("cup"), iTween.Hash ("x", 7.0f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			// spoon1 slides to local x 3.44 and the bowl collider narrows to 0.1 by 3. The finger
			// sprite stays hidden from this branch on.
			iTween.MoveTo (GameObject.Find ("spoon1"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find ("bowl").GetComponent<BoxCollider> ().size = new Vector3 (0.1f,3.0f,0);
		} 

		else if (col.gameObject.name == "spoon1") {
			// This scale to 0.9 is issued on every spoon1 entry, before the count is raised and
			// the count-specific scale below runs.
			iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));

			// spoon1 continues where the spoon stopped: after 17 spoon entries, spoon1's first
			// entry gives 18, its second 19, and so on.
			counter ++;
			// Count 18 swaps "7" for "2" and scales the layer to 0.7, and it also hides the
			// finger. Count 19 shows "4" at 0.4, and count 20 hides "3" and "4" and shows "5" at
			// 0.3.
			if(counter ==18)
			{
				GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = false;
				iTween.RotateTo (GameObject.Find ("2"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));

			}
			if(counter ==19)
			{
				iTween.RotateTo (GameObject.Find ("4"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			if(counter ==20)
			{
				iTween.RotateTo (GameObject.Find ("5"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			// Strict comparison: every count from 21 on repeats this step.
			if(counter >20)
			{
				iTween.RotateTo (GameObject.Find ("6"), iTween.Hash ("x", 0f, "y", 0f, "z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
				iTween.ScaleTo (GameObject.Find ("boraxlayer"), iTween.Hash ("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
			}
			// Reaching 26 takes nine spoon1 entries (18 to 26). At 26 the counter > 20 block has
			// already run in the same call, so "6" is shown and then hidden again before "8"
			// appears. This block then plays the sound, removes Drag, disables spoon1's collider,
			// hides boraxlayer, starts both particle systems, moves spoon1 out and plays tween
			// "88".
			if (counter > 25) 
			{
				iTween.RotateTo (GameObject.Find ("8"), iTween.Hash ("x", 0f, "y", 0f, "z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
				GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find ("spoon1").GetComponent<AudioSource> ().Play ();
				Destroy (col.gameObject.GetComponent<Drag>());
				GameObject.Find ("spoon1").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find ("boraxlayer").GetComponent<SpriteRenderer> ().enabled=false;
				iTween.MoveTo (GameObject.Find ("spoon1"), iTween.Hash ("x", 3.44f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				GameObject.Find ("flower_partical").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("comp_part").GetComponent<ParticleSystem>().Play();
				yield return new WaitForSeconds (1.0f);
				iTween.MoveTo (GameObject.Find ("spoon1"), iTween.Hash ("x", 7.0f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
				DOTween.Play ("88");
			}
		}

	}
}
