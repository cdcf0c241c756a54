using UnityEngine;

/// <summary>
/// Only handles the back key, which goes one scene back in build order.
/// </summary>
public class SceneOne : MonoBehaviour { 

	// Use this for initialization
	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () {

        // In the first built scene this asks for index -1, which does not exist.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

    }
}
