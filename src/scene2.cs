/*
 * Turns on the finger sprite and one background chosen by GameManager.Instance.Selection: 0 to 3
 * pick bg, bg1, bg2 or bg3, and any other value shows none. Next loads the following scene after
 * 0.3 s, and Escape loads the previous one.
 */
using UnityEngine;

public class scene2 : MonoBehaviour {
	
	void Start(){

		GameObject.Find ("finger").GetComponent<SpriteRenderer> ().enabled = true;
		if (GameManager.Instance.Selection ==0){
			GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled=true;
		}
		if (GameManager.Instance.Selection ==1){
			GameObject.Find("bg1").GetComponent<SpriteRenderer>().enabled=true;
		}
		if (GameManager.Instance.Selection ==2){
			GameObject.Find("bg2").GetComponent<SpriteRenderer>().enabled=true;
		}
		if (GameManager.Instance.Selection ==3){
			GameObject.Find("bg3").GetComponent<SpriteRenderer>().enabled=true;
		}
	}


	void Next(){
		// Invoke calls Next1 by its string name, so renaming Next1 silently stops the scene
		// change.
		Invoke ("Next1", 0.3f);
	}
	
	void Next1(){
		Application.LoadLevel (Application.loadedLevel + 1);
	}
	

	void Update(){
		if (Input.GetKeyDown (KeyCode.Escape)) {

			Application.LoadLevel(Application.loadedLevel - 1);
		}
	}
}
