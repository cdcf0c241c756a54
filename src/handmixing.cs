using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the four-stage mixing: each drop of "hand" onto this trigger advances one image, "1"
/// through "5", and the fourth drop finishes with particles and the closing tween.
/// </summary>
public class handmixing : MonoBehaviour {
	
	/* -- VARIABLES -- */
	
	//PRIVATE VARIABLES   ------------------------------------------------
	//--------------------------------------------------------------------

	// Variable for counting
	static int counter;

	// Use this for initialization
	void Start ()
	{
		GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = true;
		// The counter is static, so it outlives a scene reload; resetting it here makes every
		// visit start again at stage one.
		counter = 0;
		DOTween.Play ("5");
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this trigger message as a coroutine, which is what
	/// lets each stage wait between steps.
	/// </summary>
	IEnumerator  OnTriggerEnter(Collider col)
	{
		// Only the object named "hand" counts; any other collider entering leaves the counter
		// unchanged.
		if (col.gameObject.name == "hand") 
		{
			// Add one to counter when the hand drops on it
			counter +=1;

			// if counter = 1 do this
			if(counter == 1)
			{
				// The hand's Drag and collider are removed before the one-second wait so no second
				// drop can land mid-stage, then restored afterwards for the next drag.
				Debug.Log("1");
				// Plays sound effect
				GameObject.Find ("hand").GetComponent<AudioSource> ().Play ();

				// Removes the finger image
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = false;

				// Destroy the drag script
				Destroy (col.gameObject.GetComponent<Drag> ());

				// Disable collider
				GameObject.Find("hand").GetComponent<BoxCollider>().enabled = false;

				// Move the hand down
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Wait for 1 sec
				yield return new WaitForSeconds(1);

				// Show the next spirit
				GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;

				// Hide the current spirit
				GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;

				// Move hand in 
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3.01f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Enable the collider
				GameObject.Find ("hand").GetComponent<BoxCollider> ().enabled = true;

				// Add drg again on hand
				GameObject.Find ("hand").AddComponent<Drag> ();

				// Show the finger
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			// Separate ifs rather than else-if are fine here because the counter is only
			// incremented once, at the top, before these checks.
			if(counter == 2)
			{
				Debug.Log("2");
				// Plays sound effect
				GameObject.Find ("hand").GetComponent<AudioSource> ().Play ();

				// Removes the finger image
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = false;

				// Destroy the drag script
				Destroy (col.gameObject.GetComponent<Drag> ());

				// Disable collider
				GameObject.Find("hand").GetComponent<BoxCollider>().enabled = false;

				// Move the hand down
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Wait for 1 sec
				yield return new WaitForSeconds(1);

				// Show the next spirit
				GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;

				// Hide the current spirit
				GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;

				// Move hand in 
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3.01f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Enable the collider
				GameObject.Find ("hand").GetComponent<BoxCollider> ().enabled = true;

				// Add drg again on hand
				GameObject.Find ("hand").AddComponent<Drag> ();

				// Show the finger
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			// Third drop: the same pattern as before, swapping image "3" for "4".
			if(counter == 3)
			{
				Debug.Log("3");
				// Plays sound effect
				GameObject.Find ("hand").GetComponent<AudioSource> ().Play ();

				// Removes the finger image
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = false;

				// Destroy the drag script
				Destroy (col.gameObject.GetComponent<Drag> ());

				// Disable collider
				GameObject.Find("hand").GetComponent<BoxCollider>().enabled = false;

				// Move the hand down
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Wait for 1 sec
				yield return new WaitForSeconds(1);

				// Show the next spirit
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;

				// Hide the current spirit
				GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;

				// Move hand in 
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3.01f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Enable the collider
				GameObject.Find ("hand").GetComponent<BoxCollider> ().enabled = true;

				// Add drg again on hand
				GameObject.Find ("hand").AddComponent<Drag> ();

				// Show the finger
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = true;
			}

			// Fourth drop: Drag and the collider are not restored afterwards, so a fifth drop
			// cannot happen and the sequence ends here.
			if(counter == 4)
			{
				// This stage plays the sound on "just" rather than on "hand".
				Debug.Log("4");
				// Plays sound effect
				GameObject.Find ("just").GetComponent<AudioSource> ().Play ();

				// Removes the finger image
				GameObject.Find("finger").GetComponent<SpriteRenderer> ().enabled = false;

				// Destroy the drag script
				Destroy (col.gameObject.GetComponent<Drag> ());

				// Disable collider
				GameObject.Find("hand").GetComponent<BoxCollider>().enabled = false;

				// Move the hand down
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Wait for 1 sec
				yield return new WaitForSeconds(1);

				// Show the next spirit
				GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;

				// Hide the current spirit
				GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;

				// Move hand in 
				iTween.MoveTo(GameObject.Find("hand"), iTween.Hash("x", 0f, "y", -3.01f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

				// Start flower particle
				GameObject.Find ("flower_partical").GetComponent<ParticleSystem>().Play();

				// Start comp particle
				GameObject.Find ("comp_part").GetComponent<ParticleSystem>().Play();

				// Wait for 1 sec
				yield return new WaitForSeconds(1);

				// Play the closing tween
				DOTween.Play ("88");
			}
		}

	}
}
