using UnityEngine;

/// <summary>
/// Scene navigation: Next loads the following scene and Escape goes back one scene.
/// </summary>
public class Unicornmixing : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	void  Next ()
	{
		// The 0.3 second delay leaves time for the tap feedback before the load.
		Invoke ("Next1", 0.3f);
	}
	void  Next1 ()
	{
		// Keeps "bg" alive into the next scene. This fails if no object with that name exists.
		DontDestroyOnLoad (GameObject.Find ("bg"));
		Application.LoadLevel (Application.loadedLevel + 1);
	}

	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown( KeyCode.Escape ))
		{ 
			Application.LoadLevel(Application.loadedLevel - 1); 

		}

	}
}
