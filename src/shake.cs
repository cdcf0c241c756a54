using UnityEngine;
using DG.Tweening;

public class shake : MonoBehaviour {
    /// <summary>
    /// Seconds, the duration of both tweens.
    /// </summary>
    public int time;
    public float strengt;
    public int vibrato;
    public float randomness;

    // Use this for initialization
    void Start () {
        // Position and scale shake run at the same time with the same settings.
        gameObject.transform.DOShakePosition(time, strengt, vibrato, randomness, false);
        gameObject.transform.DOShakeScale(time, strengt, vibrato, randomness);
    }

    // Update is called once per frame
    void Update () {
		
	}
}
