/*
 * Shows the shape sprite that matches GameManager.Instance.Selection, with 0 to 3 each mapping to
 * one shape and any other value showing none. When Next is called, it waits 0.3 s and then loads
 * the next scene in build order.
 */
using UnityEngine;

public class Shapes : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        if (GameManager.Instance.Selection == 0)
        {
            GameObject.Find("shapeunicorn").GetComponent<SpriteRenderer>().enabled = true; 
        }
        else if (GameManager.Instance.Selection == 1)
        {
            GameObject.Find("shapegalaxy").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.Selection == 2)
        {
            GameObject.Find("shapemermaid").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.Selection == 3)
        {
            GameObject.Find("shapechocolate").GetComponent<SpriteRenderer>().enabled = true;
        }

    }
    void Next()
    {
        // Next1 is invoked by name after 0.3 s, so the scene change lags the call.
        Invoke("Next1", 0.3f);
    }
    void Next1()
    {
        Application.LoadLevel(Application.loadedLevel + 1);

    }





    // Update is called once per frame
    void Update () {
		
	}
}
