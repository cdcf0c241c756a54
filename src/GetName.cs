using UnityEngine;

/// <summary>
/// Records which object was tapped last.
/// </summary>
public class GetName : MonoBehaviour {

    /// <summary>
    /// Static and shared by all instances; holds the last tapped object's name and stays null until
    /// the first tap.
    /// </summary>
    public static string clickedCardName;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        
    }
    /// <summary>
    /// OnMouseDown needs a collider on this object.
    /// </summary>
    void OnMouseDown()
    {
        clickedCardName = transform.name;
        print(GetName.clickedCardName + "-");
    }
}
