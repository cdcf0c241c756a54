/*
 * Tracks seven items dropped onto this object's trigger. OnTriggerEnter matches the entering
 * object by name (1a to 7a), sets that item's flag and moves it into its slot, while Update
 * watches the flags. Items can arrive in any order, and each is accepted once because its Drag
 * component and collider are removed. When the last flag is set, Update plays the finishing
 * sequence.
 */
using UnityEngine;
using DG.Tweening;

public class shopthings : MonoBehaviour {
	/// <summary>
	/// There is one flag per item, set only by OnTriggerEnter in this code. Because they are
	/// public, they can also be preset from the Inspector.
	/// </summary>
	public bool gluez;
	public bool saltz;
	public bool shavingz;
	public bool boraxz;
	public bool pastez;
	public bool bakingz;
	public bool flourz;

	// Use this for initialization
	void Start () {
		// Start shows the finger hint and plays the DOTween tween with id 1. The hint is hidden on
		// the first accepted drop.
		GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = true;
		DOTween.Play("1");

    }

	// Update is called once per frame
	void Update () {
		// Once every item is in, this tween, sound, particles and DOTween id 88 start once, and the
		// script stops updating.
		if (gluez && saltz && shavingz && boraxz && pastez && bakingz && flourz) {

			Debug.Log("shopps");
			// Slides panel over 1 s in local space to (8, -2.59).
			iTween.MoveTo(GameObject.Find("panel"), iTween.Hash("x", 8.0f, "y", -2.59f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("char").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("flower_partical").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("comp_part").GetComponent<ParticleSystem> ().Play ();
			DOTween.Play("88");
			// Unity still delivers OnTriggerEnter to a disabled component, but every item is
			// already locked by this point.
			enabled = false;
		}
	}
	/// <summary>
	/// This only fires for 3D colliders, so the items need Collider components, and a Rigidbody
	/// must be on one side of the pair for the event to arrive.
	/// </summary>
	void OnTriggerEnter(Collider col){

		if(col.gameObject.name == "1a")
		{
			gluez = true;
			// Destroying Drag stops further dragging, and disabling the BoxCollider keeps this
			// item from triggering again.
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("1a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			// Moves the item over 1 s in local space to its own fixed slot; each item has
			// different coordinates.
			iTween.MoveTo(GameObject.Find("1a"), iTween.Hash("x", -2.21f, "y", -2.07f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			// Hides the object named 1, which is paired with item 1a in the same way each numbered
			// object is paired with its item.
			GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
			
		}
		else if(col.gameObject.name == "2a")
		{
			saltz = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("2a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("2a"), iTween.Hash("x", -1.77f, "y", -2.35f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
		}

		else if(col.gameObject.name == "3a")
		{
			shavingz = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("3a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("3a"), iTween.Hash("x", -1.41f, "y", -2.45f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(col.gameObject.name == "4a")
		{
			boraxz = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("4a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("4a"), iTween.Hash("x", -2.31f, "y", -2.09f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(col.gameObject.name == "5a")
		{
			pastez = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("5a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("5a"), iTween.Hash("x", -1.88f, "y", -2.13f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(col.gameObject.name == "6a")
		{
			bakingz = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("6a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("6a"), iTween.Hash("x", -1.61f, "y", -2.41f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
			GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
		}
		else if(col.gameObject.name == "7a")
		{
			// The last item sets its flag and hides 7 like the others but plays no flower
			// particles here. Update still plays them once all flags are set.
			flourz = true;
			Destroy (col.gameObject.GetComponent<Drag> ());
			GameObject.Find("7a").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("finger1").GetComponent<SpriteRenderer>().enabled = false;
			iTween.MoveTo(GameObject.Find("7a"), iTween.Hash("x", -1.37f, "y", -2.45f,"z",0f,"time", 1f,"islocal",true,"easetype", iTween.EaseType.linear));
			GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
		}
	}
}
