using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Mermaid : MonoBehaviour {
	
	/* -- VARIABLES -- */
	
	//PRIVATE VARIABLES   ------------------------------------------------
	//--------------------------------------------------------------------

	// Use this for initialization
	void Start ()
	{
		
	}

	//BUTTON CLICK
	void Next()
	{
		// The 0.3 s delay gives the button's feedback time to show before the scene changes.
		Invoke ("Next1", 0.30f);
	}

	void Next1()
	{
		// Keeps "bg" across the load so the scene six places ahead can still use it.
		DontDestroyOnLoad (GameObject.Find ("bg"));
		Application.LoadLevel(Application.loadedLevel + 6);
	}

	// Update is called once per frame
	void Update ()
	{
		//Back
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			Application.LoadLevel(Application.loadedLevel -2);
		}
	}
}
