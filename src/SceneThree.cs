using UnityEngine;

/// <summary>
/// Only handles the back key, which goes one scene back in build order.
/// </summary>
public class SceneThree : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }
}
