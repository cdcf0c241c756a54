using UnityEngine;

public class Unicorn3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// Loads the next scene after a 0.3 second delay.
	/// </summary>
	void Next()
	{
		Invoke("Next1", 0.3f);
	}
	void Next1()
	{
		Application.LoadLevel(Application.loadedLevel + 1);


	}

	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }
}
