using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Starts one DOTween jump on this transform when the scene starts, with every setting coming from
/// the inspector fields below.
/// </summary>
public class Jump : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		// Jump
		transform.DOJump (new Vector3 (jumpx, jumpy, jumpz), jumppower, No_ofJumps, time, false).SetDelay (Delay);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	public float jumpx;
	public float jumpy;
	public float jumpz;
	/// <summary>
	/// Jump height passed to DOJump; No_ofJumps is how many hops it takes to reach the target.
	/// </summary>
	public int jumppower = 1;
	public int No_ofJumps = 1;
	public int Delay = 1;
	public float time = 0.5f;
}
