using UnityEngine;

/// <summary>
/// The one game-wide instance, made on first use and kept across level loads: the theme picked in
/// scene1, the position a dragged object was picked up at, and the balloon round's gift sprite id.
/// </summary>
public class GameManager : MonoBehaviour {

	static GameManager instance;

	// 0 unicorn, 1 galaxy, 2 mermaid, 3 chocolate.
	public int Selection;
	public Vector3 oldPos;
	public int i;

	public static GameManager Instance {
		get {
			if (instance == null) {
				GameObject manager = new GameObject ("GameManager");
				DontDestroyOnLoad (manager);
				instance = manager.AddComponent<GameManager> ();
			}
			return instance;
		}
	}
}
