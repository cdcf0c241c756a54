using UnityEngine;

/// <summary>
/// Moves forward with a delay and back one scene with the back key.
/// </summary>
public class shopping : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// Waits 0.3 seconds, then loads the next scene.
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
