/*
 * On Start, enables one of four backgrounds chosen by GameManager.Instance.Selection. On Next, it
 * waits 0.3 s and then jumps ahead by a number of scenes that depends on the selection. Escape
 * goes back one scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class scene3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        if (GameManager.Instance.Selection == 0)
        {
            GameObject.Find("bg").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.Selection == 1)
        {
            GameObject.Find("bg1").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.Selection == 2)
        {
            GameObject.Find("bg2").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.Selection == 3)
        {
            GameObject.Find("bg3").GetComponent<SpriteRenderer>().enabled = true;
        }
    }
    void Next()
    {
        Invoke("Next1", 0.3f);
    }
    void Next1()
    {
        // Selections 1, 2 and 3 move ahead by that same number, and selection 0 moves ahead by 4.
        // For example, from scene 5, selection 0 loads 9 and selection 2 loads 7, while any other
        // value loads nothing.
        if (GameManager.Instance.Selection == 0)
        {

            Application.LoadLevel(Application.loadedLevel +4 );

        }


        else if (GameManager.Instance.Selection == 1)
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }

        else if (GameManager.Instance.Selection == 2)
        {
            Application.LoadLevel(Application.loadedLevel + 2);
        }
        else if (GameManager.Instance.Selection == 3)
        {
            Application.LoadLevel(Application.loadedLevel + 3);
        }


    }



    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }
}
