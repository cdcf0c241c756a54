using UnityEngine;

/// <summary>
/// Sits on each memory card, turned off. While it is on, the card shows its face (its first child's
/// sprite); repeatAnimation turns the named card face down again.
/// </summary>
public class BlinkAnimation : MonoBehaviour {

	void Update () {
		transform.GetChild (0).GetComponent<SpriteRenderer> ().enabled = true;
	}

	public void repeatAnimation (string cardName)
	{
		GameObject.Find (cardName).transform.GetChild (0).GetComponent<SpriteRenderer> ().enabled = false;
	}
}
