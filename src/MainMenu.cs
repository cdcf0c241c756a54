using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {
	
	/* -- VARIABLES -- */
	
	//PRIVATE VARIABLES   ------------------------------------------------
	//--------------------------------------------------------------------

	// Use this for initialization
	void Start ()
	{
		
	}

	//BUTTON CLICK
	void privacy()
	{
		Application.OpenURL ("http://slimestudio.example/Privacy_Policy.html");
	}

	//BUTTON CLICK
	void more()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Slime+Studio");
	}

	//BUTTON CLICK
	void Next()
	{
		// The sound may be cut short, because the next scene is loaded straight away in the same
		// call.
		GameObject.Find ("play").GetComponent<AudioSource> ().Play ();
		// Relies on the following scene being the next entry in the build order.
		Application.LoadLevel(Application.loadedLevel + 1);
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
