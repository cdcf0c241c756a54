using UnityEngine;

/// <summary>
/// Background music object that survives scene loads. It starts whichever of the two tracks is not
/// already playing and stops the other one.
/// </summary>
public class BgSoundScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Kept across scenes, so the music does not restart when a new scene loads.
        DontDestroyOnLoad(gameObject);
        if (!GameObject.Find("s_bg").GetComponent<AudioSource>().isPlaying)
        {
            GameObject.Find("s_bg").GetComponent<AudioSource>().Play();
            GameObject.Find("s_bg2").GetComponent<AudioSource>().Stop();

        }
        else if (!GameObject.Find("s_bg2").GetComponent<AudioSource>().isPlaying)
        {
            GameObject.Find("s_bg2").GetComponent<AudioSource>().Play();
            GameObject.Find("s_bg").GetComponent<AudioSource>().Stop();
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
