/*
 * Shows the shape picked earlier and drives the buttons of the closing scene. Every method reads
 * GameManager.Instance.Selection, where 0 to 3 stand for unicorn, galaxy, mermaid and chocolate.
 * Start turns on that shape's sprite. Button and Button2 undo each other: each plays hand1's
 * sound, rescales the shape, slides hand1 and hand2 sideways, and swaps which of the objects "1"
 * and "2" sits at local x 0 and which sits off at x 12. Home, rate and replay either open a page
 * or load a scene by its build index.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LastScene : MonoBehaviour {
	
	/* -- VARIABLES -- */
	
	//PRIVATE VARIABLES   ------------------------------------------------
	//--------------------------------------------------------------------

	// Variable for counting
	static int counter;

	// Use this for initialization
	void Start ()
	{
		// The values are distinct, so at most one branch runs, and a Selection outside 0 to 3
		// shows no shape. GameObject.Find returns only active objects, so each shape object must
		// be active and only its renderer may be off.
		if (GameManager.Instance.Selection == 0) 
		{
			GameObject.Find ("shapeunicorn").GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.Selection == 1) {
			GameObject.Find ("shapegalaxy").GetComponent<SpriteRenderer>().enabled = true;
		}

		if (GameManager.Instance.Selection == 2) {
			GameObject.Find ("shapemermaid").GetComponent<SpriteRenderer>().enabled = true;
		}

		if (GameManager.Instance.Selection == 3) {
			GameObject.Find ("shapechocolate").GetComponent<SpriteRenderer>().enabled = true;
		}
	}

	//BUTTON CLICK CHANGE BACKGROUND
	void Button()
	{
		if (GameManager.Instance.Selection == 0) 
		{
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			// No "time" key is given, so iTween's default duration applies. The unicorn grows to
			// 1.3 while the other three shapes go to 1.
			iTween.ScaleTo (GameObject.Find ("shapeunicorn"), iTween.Hash ("x", 1.3f, "y", 1.3f, "z", 1f, "easetype", iTween.EaseType.linear));
			// The hands move out to x -3.77 and x 3.81 in local space over 1 second. Button2 moves
			// them back in to -2.76 and 2.72.
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -3.77f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 3.81f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 1) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapegalaxy"), iTween.Hash ("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -3.77f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 3.81f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 2) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapemermaid"), iTween.Hash ("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -3.77f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 3.81f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 3) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapechocolate"), iTween.Hash ("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -3.77f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 3.81f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}


		// Object "1" slides 12 units right in local space while "2" returns to the origin. Button2
		// reverses this, so the two objects take turns being on screen.
		iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x", 12.00f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
	}

	void Button2()
	{
		// Play the tweens
		DOTween.Play ("1");
		// Tweens are started by id, so they must be created elsewhere with the ids "1", "2" and
		// "3".
		DOTween.Play ("2");
		DOTween.Play ("3");

		if (GameManager.Instance.Selection == 0) 
		{
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			// Only x shrinks and y stays at 1, so the shape narrows. The unicorn narrows to 0.8,
			// the others to 0.64.
			iTween.ScaleTo (GameObject.Find ("shapeunicorn"), iTween.Hash ("x", 0.8f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -2.76f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 2.72f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 1) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapegalaxy"), iTween.Hash ("x", 0.64f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -2.76f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 2.72f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 2) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapemermaid"), iTween.Hash ("x", 0.64f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -2.76f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 2.72f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		if (GameManager.Instance.Selection == 3) {
			GameObject.Find ("hand1").GetComponent<AudioSource> ().Play ();
			iTween.ScaleTo (GameObject.Find ("shapechocolate"), iTween.Hash ("x", 0.64f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("x", -2.76f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("hand2"), iTween.Hash("x", 2.72f, "y", -0.96f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		}

		// This mirrors the end of Button: "2" leaves to x 12 and "1" comes back to x 0.
		iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x", 12.00f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x", 0.00f, "y", 0f, "z", 0f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
	}

	//BUTTON CLICK
	void Home()
	{
		// The target is found by build-index arithmetic. If this scene is at index 14, index 1
		// loads. Reordering scenes in the build settings changes where Home leads.
		Application.LoadLevel(Application.loadedLevel -13);
	}

	//BUTTON CLICK
	void rate()
	{
		// This opens the app's store page in the system browser or store app, and the scene stays
		// loaded.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.slimestudio.game");
	}

	void replay()
	{
		// Reloading the current index runs Start again, so the same shape shows as long as
		// Selection is unchanged.
		Application.LoadLevel (Application.loadedLevel);
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
