/*
 * Runs a staged sequence in which a bottle, a spoon, a cup and a second spoon (spoon6) each enter
 * this trigger and play a scripted pour or stir, and the name of the entering object picks the
 * branch. Start places the bottle and shows the "finger" prompt sprite. OnTriggerEnter runs as a
 * coroutine, so each branch can chain iTween moves, sounds, particles and sprite swaps with
 * one-second waits. One static counter numbers the stir steps for both spoons: spoon uses 1 to 17
 * and spoon6 continues from 18. Each stage ends by removing the object's Drag component and
 * disabling its BoxCollider, so a disabled collider stops producing trigger entries. The next
 * stage then starts through DOTween ids, iTween moves or a change in the bowl's collider size.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Unicornpink1 : MonoBehaviour {

    /// <summary>
    /// Static, so all instances share it and it keeps its value across scene loads until Start
    /// zeroes it. The spoon6 steps only line up with 18 and up if the spoon branch has already
    /// counted to 17.
    /// </summary>
    private static int counter;

	/// <summary>
	/// Waits half a second, then sends the bottle on one jump of height 1 to (3.44, 0) over 0.5 s
	/// without snapping. The counter is zeroed only after that wait, so a step counted in the first
	/// half second is lost.
	/// </summary>
	IEnumerator Start(){
	yield return new WaitForSeconds(0.5f);
		GameObject.Find("bottle").transform.DOJump(new Vector2(3.44f,0f), 1 ,1, 0.5f, false);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
		
		counter = 0;
       
	}
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Unity starts a separate coroutine for each entry, so runs can overlap. Names are compared
	/// exactly, and any other name does nothing.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col){
		if(col.gameObject.name == "bottle"){
			

		// col.gameObject is the bottle here. Its Drag is removed and its collider disabled, so it
		// can't be dragged or trigger the pour a second time.
		Destroy(col.gameObject.GetComponent<Drag>());
        GameObject.Find("bottle").GetComponent<BoxCollider>().enabled = false;
       GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
     
		
		
		// The move and the tilt to 116.91 degrees run together over one second. The wait that
		// follows lets them finish before the pour effects start.
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", -1.12f,"y", 2.26f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f,"y",0f,"z", 116.91f, "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		
		
      // The sound, the hidden cap and the particles last for the second the bottle stays tilted.
      GameObject.Find("flavour").GetComponent<AudioSource>().Play();
			 GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = false;
		
		GameObject.Find("pink").GetComponent<ParticleSystem>().Play();
		 // No "time" is given here, so this grow uses iTween's default duration rather than the
		 // one-second waits around it.
		 iTween.ScaleTo(GameObject.Find("1inbowl"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		GameObject.Find("flavour").GetComponent<AudioSource>().Stop();
		GameObject.Find("pink").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("bottlecap").GetComponent<SpriteRenderer>().enabled = true;
		
	
	    
		// Sends the bottle back to the same x 3.44 where Start's jump left it, and levels it
		// again.
		iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 3.44f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		// Plays the DOTween tweens whose id is "1", then one second later those with id "2". Those
		// tweens are set up outside this script.
		DOTween.Play("1");
		yield return new WaitForSeconds(1f);
		DOTween.Play("2");
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
		// The bowl collider size changes per stage: (1,3,0) after the bottle, (2,3,0) after the
		// spoon and (0.1,3,0) after the cup.
		GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(1f,3f, 0f); 
		}
		
		
		else if(col.gameObject.name == "spoon"){
			
		
    // Incremented before any wait, so every entry advances one step even while an earlier step's
    // coroutine is still waiting.
    counter++;
	  // Steps 2, 5, 8, 11, 14 and 17 hide the previous numbered sprite and show the next one, from
	  // "2" through "7". The steps between them turn the current sprite to z 0 and then back to
	  // 200. For example, entry 3 turns "2" to 0 and entry 4 turns it back to 200.
	  if(counter == 1){
	    Debug.Log("1");
				
	  iTween.RotateTo(GameObject.Find("1"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
			
		// The finger prompt is hidden for the one second of each step, then shown again for the
		// next stir.
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  if(counter == 2){
 Debug.Log("2");
				
	  GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
	  iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  
	   if(counter == 3){
		    Debug.Log("2");
				
	  // Rotating to z 0 undoes the 200 set on step 2, and step 4 turns it back. This
	  // back-and-forth repeats for sprites "3" to "6".
	  iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 4){
		    Debug.Log("2");
				
	  iTween.RotateTo(GameObject.Find("2"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  if(counter == 5){
 Debug.Log("3");
	  GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
	  iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 6){
		    Debug.Log("3");
				
	  iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f,"y",0f,"z", 0f , "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 7){
		    Debug.Log("3");
				
	  iTween.RotateTo(GameObject.Find("3"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  if(counter == 8){
 Debug.Log("4");
	  GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
	  iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  if(counter == 9){
 Debug.Log("4");
				
	  iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 10){
		    Debug.Log("4");
				
	  iTween.RotateTo(GameObject.Find("4"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	  if(counter == 11){
 Debug.Log("5");
	  GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = false;
	  iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 12){
		    Debug.Log("5");
				
	  iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 13){
		    Debug.Log("5");
				
	  iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 14){
		    Debug.Log("6");
				
	  iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 15){
 Debug.Log("6");
	  iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   if(counter == 16){
 Debug.Log("6");
	  iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
			
		yield return new WaitForSeconds(1f);
		GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
	  }

	   // Step 17 is the spoon's last. It shows "7", plays the spoon's sound and locks the spoon
	   // the same way the bottle was locked.
	   if(counter == 17){
 Debug.Log("7");
	  iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("spoon").GetComponent<AudioSource>().Play();
			
			// col.gameObject is the spoon in this branch, the same object that
			// GameObject.Find("spoon") returns on the next lines only if the names are unique.
			Destroy(col.gameObject.GetComponent<Drag>());
        GameObject.Find("spoon").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
        
	    GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
		// The spoon slides back to x 3.44 and one second later moves on to x 7. Tweens with id
		// "41" start at the same moment.
		iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 3.44f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("spoon"), iTween.Hash("x", 7f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = true;
		DOTween.Play("41");
		GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(2f,3f, 0f); 
	  }

}
		
		
		
		else if(col.gameObject.name == "cup"){
			
		
	
	    
		// The cup is locked like the bottle before its pour, and this branch never shows the
		// finger prompt again.
		Destroy(col.gameObject.GetComponent<Drag>());
        GameObject.Find("cup").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
		// Tilts the cup to 104.7 degrees over the bowl, and the wait lets the tilt finish first.
		iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 0.58f,"y", 3.5f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f,"y",0f,"z", 104.7f, "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
        GameObject.Find("cup").GetComponent<AudioSource>().Play();
        // While the cup pours, boraxlayer grows to full size and waterincup shrinks to zero in x
        // and y, keeping z at 1. The waterfall sprite shows for that same second.
        iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 1f, "y", 1f, "z", 1f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("waterincup"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(1f);
	       GameObject.Find("cup").GetComponent<AudioSource>().Stop();
		GameObject.Find("waterfall").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 3.44f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("cup"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		// The cup leaves to x 7 while spoon6 arrives at x 3.44, the spot the bottle, spoon and cup
		// each returned to.
		iTween.MoveTo(GameObject.Find("cup"), iTween.Hash("x", 7f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("spoon6"), iTween.Hash("x", 3.44f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find("bowl").GetComponent<BoxCollider>().size = new Vector3(0.1f,3f, 0f); 
	}

	 else if(col.gameObject.name == "spoon6"){
		// Runs on every spoon6 entry before the counter is checked. Each matched step below then
		// issues a further ScaleTo on boraxlayer to a smaller size.
		iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.9f, "y", 0.9f, "z", 1f, "easetype", iTween.EaseType.linear));	 
    // Assuming the spoon stopped at 17: spoon6 entries 1 to 3 give 18, 19 and 20, entries 4 to 8
    // give 21 to 25, and entry 9 gives 26, which finishes the stage.
    counter++;
	  // Step 18 swaps "7" for "5" and hides the finger. Nothing in this branch shows the finger
	  // again.
	  if(counter == 18){
	    
	    GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
		iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.7f, "y", 0.7f, "z", 1f, "easetype", iTween.EaseType.linear));
	    GameObject.Find("finger").GetComponent<SpriteRenderer>().enabled = false;
		 iTween.RotateTo(GameObject.Find("5"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "easetype", iTween.EaseType.linear));
	  }

	  // Hides "bowl6" and moves the display from "5" to "6" while boraxlayer shrinks to 0.4.
	  if(counter == 19){

	  iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("bowl6").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
		iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "easetype", iTween.EaseType.linear));
	  }

	  if(counter == 20){
 iTween.RotateTo(GameObject.Find("6"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0.3f, "y", 0.3f, "z", 1f, "easetype", iTween.EaseType.linear));
	  }

	  // From 21 on, this block repeats on every entry.
	  if(counter > 20){

	  iTween.RotateTo(GameObject.Find("7"), iTween.Hash("x", 0f,"y",0f,"z", 0f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = false;
	    GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
		iTween.ScaleTo(GameObject.Find("boraxlayer"), iTween.Hash("x", 0f, "y", 0f, "z", 1f, "easetype", iTween.EaseType.linear));
	  }
	    // Any count over 25 is also over 20, so the block above has just shown "7". This block
	    // hides it at once and shows "8" instead.
	    if(counter > 25){
	    iTween.RotateTo(GameObject.Find("8"), iTween.Hash("x", 0f,"y",0f,"z", 200f, "time", 1f, "Pingpong", iTween.EaseType.linear));
	    GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("spoon6").GetComponent<AudioSource>().Play();
	    
			
			// Locks spoon6 like the other objects, so the counter stays at 26 unless the spoon
			// entries resume.
			Destroy(col.gameObject.GetComponent<Drag>());
        GameObject.Find("spoon6").GetComponent<BoxCollider>().enabled = false;
        
	    GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("boraxlayer").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("spoon6"), iTween.Hash("x", 3.44f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		// The finish effects start while spoon6 slides back to 3.44. One second later it slides out
		// and tween id 88 plays.
		GameObject.Find("flower_partical").GetComponent<ParticleSystem>().Play();
		GameObject.Find("comp_part").GetComponent<ParticleSystem>().Play();
        yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("spoon6"), iTween.Hash("x", 7f,"y", 0f,"z", 0f,"time", 1f,"islocal", true, "easetype", iTween.EaseType.linear));
		DOTween.Play("88");
		}
	  }

}
	
	}
