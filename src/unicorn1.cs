using UnityEngine;

/// <summary>
/// Back goes four scenes, unlike the one-step back in Unicorn2 and Unicorn3.
/// </summary>
public class unicorn1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// The 0.3 second delay runs before moving one scene ahead.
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
            Application.LoadLevel(Application.loadedLevel - 4);
        }

    }
}
