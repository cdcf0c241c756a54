/*
 * Runs a timed balloon round. Start schedules Spawning every second after a 5-second delay and
 * plays an intro coroutine, while Update redraws the score each frame and checks whether the round
 * has ended. Each Spawning call creates one balloon and counts TimeCounter down, so the round ends
 * after 60 spawns or when ScoreCounter reaches 25. At that point CancelInvoke stops spawning and
 * the final panel slides to the origin. ScoreCounter is only read in this file, and Escape loads
 * scene 1.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class SceneFive : MonoBehaviour {

    public GameObject[] Balloons;
    // Use this for initialization
    void Start()
    {
        // Spawning is called by name, so renaming the method stops balloons and the countdown
        // without any compile error.
        InvokeRepeating("Spawning", 5f, 1f);
       StartCoroutine( playIntro());
    }

   /// <summary>
   /// The intro bounces D_intro to the origin, holds it for 3 s and shrinks it to nothing in 0.5 s.
   /// One second later it slides Paused_Menu to x -4.2.
   /// </summary>
   IEnumerator playIntro()
    {
        

        iTween.MoveTo(GameObject.Find("D_intro"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.easeOutBounce));
        yield return new WaitForSeconds(3f);
        GameObject.Find("D_intro").transform.DOScale(new Vector2(0f,0f), 0.5f).SetEase(Ease.Linear);
        
		yield return new WaitForSeconds(1f);
		GameObject.Find("Paused_Menu").transform.DOMoveX(-4.2f, 0.5f, false);
	}
	
	string[] balloonNameUpper = new string[]
	{
			"red_u",
			"purple_u",
			"pink_u",
			"green_u",
		
	};
	string[] balloonName = new string[]
	{
			"red_b",
			"purple_b",
			"pink_b",
			"green_b",
			
		
	};
	
	 public int ScoreCounter;
	   /// <summary>
	   /// This counts Spawning calls rather than real time, so it reaches 0 about 65 s after Start:
	   /// a 5 s delay plus 60 calls at one per second.
	   /// </summary>
	   int TimeCounter = 60;

	// Update is called once per frame
    void Update()
    {
    if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
         }
    
		  GameObject.Find("score").transform.GetComponent<tk2dTextMesh>().text = ScoreCounter + "/25";
        // When time runs out with fewer than 25 points, the final panel arrives with its fifth
        // child scaled away. The score check below handles the winning case.
        if (TimeCounter == 0)
        {
        	
        	if (ScoreCounter < 25){
        		GameObject.Find("D_final").transform.DOMove(new Vector2(0, 0), 1f, false);
				GameObject.Find("D_final").transform.GetChild(4).transform.DOScale(new Vector2(0, 0), 0.1f);
				GameObject.Find("Paused_Menu").transform.DOMoveX(-6f, 0.5f, false);
			}
		CancelInvoke();
        }

        if (ScoreCounter >= 25)
        {
        	
        	CancelInvoke();
        	
        	GameObject.Find("D_final").transform.DOMove(new Vector2(0, 0), 1f, false);
			GameObject.Find("Paused_Menu").transform.DOMoveX(-6f, 0.5f, false);
        }
    }
	
	private void Spawning()
	{
        // Range with ints leaves out the upper bound, so index is 0 or 1 and colorIndex is 0 to 3.
        int index = UnityEngine.Random.Range(0, 2);
        int colorIndex = UnityEngine.Random.Range(0, 4);
        // Random.Range(0, 16) gives 0 to 15. The remap turns 4 into 3, 9 into 8 and 15 into 14, so
        // those three sprite ids never reach a balloon.
        GameManager.Instance.i = UnityEngine.Random.Range(0, 16); 
        
        if (GameManager.Instance.i == 4 || GameManager.Instance.i == 9 || GameManager.Instance.i == 15 || GameManager.Instance.i == 16)
        {
        	if (GameManager.Instance.i == 15)
        	{
				 GameManager.Instance.i = 14;
			}
			else if (GameManager.Instance.i == 16){
				GameManager.Instance.i = 17;
			}
			else{
				GameManager.Instance.i--;
			}
        }
		
        // The x range uses ints, so balloons start at whole x values from -4 to 3, always at y -5.
        GameObject newBalloon = Instantiate(Balloons[index], new Vector3(UnityEngine.Random.Range(-4, 4), -5f), Quaternion.identity);
        if (index == 0)
        {
            // Only the first prefab gets the random sprite id, and it goes on its third child.
            newBalloon.transform.GetChild(2).GetComponent<tk2dSprite>().spriteId = GameManager.Instance.i;
        }

        // Both halves use the same colorIndex so the upper and lower sprites match; for example, 2
        // gives pink_b and pink_u.
        newBalloon.transform.GetChild(1).GetComponent<tk2dSprite>().SetSprite(balloonName[colorIndex]);
		newBalloon.transform.GetChild(0).GetComponent<tk2dSprite>().SetSprite(balloonNameUpper[colorIndex]);
        newBalloon.transform.parent = GameObject.Find("parent").transform;
        TimeCounter--;
   
        GameObject.Find ("time").transform.GetComponent<tk2dTextMesh> ().text = TimeCounter + string.Empty;
    }
	
	private void pop(){
		print("PPOP");
	}
	
	private void home(){
		Application.LoadLevel(0);
	}
	
	private void next(){
		Application.LoadLevel(1);
	}
	
	private void restart(){
		// Reloading recreates the scene, which resets ScoreCounter to its serialized value and
		// TimeCounter to 60.
		Application.LoadLevel(Application.loadedLevel);
	}
	
	private void rate(){
		print("rateus ");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.dorrivex.santa.claus.christmas.gift");
	}
	
	private void more(){
		print("moregames");
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Tab+2+Fun");
	}
}
