using UnityEngine;

public class chocolate : MonoBehaviour {


	// Use this for initialization
	void Start () {


	
	}

	void Next()
	{

		// Delays the scene change by 0.3 seconds after Next is received.
		Invoke("Next1",0.3f);



	}

	void Next1()
	{
		
		// Keeps "bg" alive across the load so the next scene reuses it.
		DontDestroyOnLoad(GameObject.Find("bg"));
		// Scene indices are relative: forward 5 here, back 3 on Escape.
		Application.LoadLevel(Application.loadedLevel + 5);
	}

	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(Application.loadedLevel - 3);
			
			
		}
		

	
	}

		
	
}
