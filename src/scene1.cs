/*
 * Handles a four-way choice. Each choice method loads the next scene by build index, plays the
 * comp_part particles and a named sound, and stores the choice in GameManager.Instance.Selection:
 * unicorn 0, galaxy 1, mermaid 2, chocolate 3. Escape loads the previous build index.
 */
using UnityEngine;

public class scene1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}

	//......chocolate.........
	void chocolate()
	{
		// Using loadedLevel + 1 relies on the build order placing the following scene directly
		// after this one.
		Application.LoadLevel (Application.loadedLevel + 1);
		GameObject.Find ("comp_part").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("chocolate").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.Selection = 3;
	}
	
	//......mermaid........
	void mermaid()
	{
		Application.LoadLevel (Application.loadedLevel + 1);

		GameObject.Find ("comp_part").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("mermaid").GetComponent<AudioSource>().Play();

		GameManager.Instance.Selection = 2;
	}
	//......galaxy.........
	void galaxy()
	{
		Application.LoadLevel (Application.loadedLevel + 1);
		GameObject.Find ("comp_part").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("galaxy").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.Selection = 1;
	}
	
	//......unicorn.........
	void unicorn()
	{
		Application.LoadLevel (Application.loadedLevel + 1);
		GameObject.Find ("comp_part").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("unicorn").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.Selection = 0;
	}
	void Update(){
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel(Application.loadedLevel - 1);
		}
	}
}
