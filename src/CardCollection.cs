using UnityEngine;
using System.Collections;

/// <summary>
/// Tracks the two cards of a memory-game turn by GameObject name. GetName.clickedCardName holds the
/// card just clicked; clickedCardName_1 holds the first card of the pair.
/// </summary>
public class CardCollection : MonoBehaviour {
	public string clickedCardName_1;
	private int counter ;
	private int countTurns;
	private bool waitingForFirstCard;
	// Use this for initialization
	void Start () {
		// Starts at 1, so the second click of each pair sees an even value and triggers the
		// comparison.
		counter=1;
		countTurns = 0;
		waitingForFirstCard=true;
		clickedCardName_1=string.Empty;
		StartCoroutine(waitforEnableAndDisable());
	}
	void ClickOnCard()
	{
		GameObject.Find(GetName.clickedCardName).transform.GetComponent<BlinkAnimation> ().enabled = true;

		// The first card is recorded only when a pair is not already open; waitingForFirstCard is
		// set back to true once the pair is compared.
		if (waitingForFirstCard) {
			waitingForFirstCard = false;
			clickedCardName_1=GetName.clickedCardName;

			print("name "+clickedCardName_1);

		} 


		if(counter %2 ==0)
		{
			print("counter + please  "+counter);

			// Cards are compared by the sprite name on their first child, not by GameObject name,
			// so matching cards need distinct object names but identical sprites.
			if(GameObject.Find(GetName.clickedCardName).transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name
			   ==GameObject.Find(clickedCardName_1).transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name)
			{
				print(GameObject.Find(GetName.clickedCardName).name+"=="+GameObject.Find(clickedCardName_1).name);
				print("match0");
				waitingForFirstCard=true;
			}
			else
			{
				print("match Not fucling matched ");
				// Flipping back is delayed one second so the player can see both faces.
				StartCoroutine(waitaSec() );
				waitingForFirstCard=true;
			}

		}
		counter++;


	}


	IEnumerator waitaSec()
	{
		// The pair is taken now: a card clicked during the wait changes the names it was read from.
		string firstCard = clickedCardName_1, secondCard = GetName.clickedCardName;
		yield return new WaitForSeconds(1.0f);
		FindObjectOfType<BlinkAnimation> ().repeatAnimation (firstCard);
		FindObjectOfType<BlinkAnimation> ().repeatAnimation (secondCard);

		GameObject.Find (firstCard).transform.GetComponent<BlinkAnimation> ().enabled = false;
		GameObject.Find (secondCard).transform.GetComponent<BlinkAnimation> ().enabled = false;


	}
	IEnumerator waitforEnableAndDisable()
	{
		// Assumes "cards_collection" has at least 12 children, each with a BoxCollider; fewer
		// children throws.
		for(int a=0;a<12;a++)
		{
			GameObject.Find("cards_collection").transform.GetChild(a).GetComponent<BoxCollider>().enabled = false;
		}

		yield return new WaitForSeconds (5.0f);
		for(int b=0;b<12;b++)
		{
			GameObject.Find("cards_collection").transform.GetChild(b).GetComponent<BoxCollider>().enabled = true;
		}




	}
}
