using UnityEngine;

public class galaxy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	private void Next()
    {
        Invoke("Next1", 0.3f);
    }

    private void Next1()
    {
        // bg is kept across the load, and the next level is the current index plus 7.
        DontDestroyOnLoad(GameObject.Find("bg"));
        Application.LoadLevel(Application.loadedLevel + 7);
    }
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }
}
