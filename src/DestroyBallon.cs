/*
 * Pops the balloon under a left-button press and rewards it by tag. A "balloon" tag moves and
 * plays the shared "balloonParticle" effect, clones "gift_new" with the sprite of the balloon's
 * third child, and sends the clone flying and shrinking toward "score". It then destroys the
 * balloon, adds one to SceneFive.ScoreCounter up to 25 and plays "s_pop". An "empty" tag gets only
 * the effect, the destruction and the sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Every balloon has its own copy, and each instance reacts only to a click on its own collider.
/// </summary>
public class DestroyBallon : MonoBehaviour
{

	// Use this for initialization
	void Start () {
        InvokeRepeating("checkBalloonPosition", 1, 1);
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A zero direction turns the ray into a point test, so only a collider that contains
            // the click point is hit.
            RaycastHit2D hit = Physics2D.Raycast(mousePosition, Vector2.zero);
            if (hit.collider != null && hit.collider.gameObject == gameObject)
            {
                Debug.Log(hit.collider.name);
                if (gameObject.transform.tag == "balloon")
                {
                    print("gift");
                    // The effect sits 0.5 units above the balloon's pivot; for example, a balloon
                    // at (2, -1) puts it at (2, -0.5).
                    GameObject.Find("balloonParticle").transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 0.5f);
                    GameObject.Find("balloonParticle").GetComponent<ParticleSystem>().Play();
                    GameObject gift = Instantiate(GameObject.Find("gift_new"), new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 0.5f), Quaternion.identity);
                    // Child index 2 must exist and carry a tk2dSprite, because its current sprite
                    // name is copied onto the gift.
                    gift.transform.GetComponent<tk2dSprite>().SetSprite(gameObject.transform.GetChild(2).GetComponent<tk2dSprite>().CurrentSprite.name);
                    print(gameObject.transform.GetChild(2).GetComponent<tk2dSprite>().CurrentSprite.name);
                    gift.transform.DOMove(GameObject.Find("score").transform.position, 0.5f);
                    gift.transform.DOScale(new Vector2(0, 0), 0.5f);
                    // Destroy takes effect after this frame's updates, so the score and sound
                    // lines below still run.
                    Destroy(gameObject);
                    // One is added only below 25: 24 becomes 25 and 25 stays 25. The next line
                    // clamps any value that is already above 25.
                    if (FindObjectOfType<SceneFive>().ScoreCounter < 25) { FindObjectOfType<SceneFive>().ScoreCounter += 1; }
					if (FindObjectOfType<SceneFive>().ScoreCounter > 25) { FindObjectOfType<SceneFive>().ScoreCounter = 25; }
                    GameObject.Find("s_pop").GetComponent<AudioSource>().Play();
                }
                if (hit.collider.tag == "empty")
                {
                    print("empty");
                    GameObject.Find("balloonParticle").transform.position = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y + 0.5f);
                    GameObject.Find("balloonParticle").GetComponent<ParticleSystem>().Play();
                    Destroy(gameObject);
                    GameObject.Find("s_pop").GetComponent<AudioSource>().Play();
                }
            }
        }
    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
    }
    void checkBalloonPosition()
    {
    }
}
