using UnityEngine;
using DG.Tweening;

public class shake : MonoBehaviour {
    /// <summary>
    /// Seconds, cast to float for both tweens.
    /// </summary>
    public int time;
    public float strengt;
    public int vibrato;
    public float randomness;

    // Use this for initialization
    void Start () {
        // Position and scale shake run at the same time with the same settings.
        base.gameObject.transform.DOShakePosition((float)time, strengt, vibrato, randomness, false);
        base.gameObject.transform.DOShakeScale((float)time, strengt, vibrato, randomness);
    }

    // Update is called once per frame
    void Update () {
		
	}
}
