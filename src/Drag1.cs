/*
 * Clicking this object's collider raises ActionDownEvent, turns the cursor position into a world
 * point and sends "hand1" there with iTween at speed 4. When that move ends, iTween calls abc. By
 * GameManager.Instance.Selection 0 to 3, abc shows the matching hole template, clones it at the
 * clicked point and plays the DOTween tweens with id "88".
 */
using System;
using DG.Tweening;
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Drag1 : MonoBehaviour
{

    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    Vector3 screenPoint;
    Vector3 offset;
    public Vector3 curPosition;

    void OnMouseDown()
    {

        Cursor.visible = true;

        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }





        Vector3 mousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

         // The point is kept in a field because abc runs later, when the hand arrives, and places
         // the hole at this point.
         curPosition = Camera.main.ScreenToWorldPoint(mousePos) + offset;

        Debug.Log(curPosition + " sdfghjk");

    
        // On completion iTween sends "abc" by name to this gameObject, so renaming abc means the
        // hole is no longer placed. The target z is flattened to 0.
        iTween.MoveTo(GameObject.Find("hand1"), iTween.Hash("position", new Vector3(curPosition.x, curPosition.y, 0), "easeType", iTween.EaseType.linear, "speed", 4f,"oncomplete","abc","oncompletetarget",gameObject));
            
           
       
        }

    void abc()
    {
        // Selection values other than 0 to 3 place no hole.
        if (GameManager.Instance.Selection == 0)
        {
            // Enabling the template's renderer before cloning makes the clone start visible, and
            // it also leaves the template itself visible.
            GameObject.Find("unicorn-hole").GetComponent<SpriteRenderer>().enabled = true;
            Instantiate(GameObject.Find("unicorn-hole"), new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity);

            DOTween.Play("88");

            Debug.Log("123123");
        }

        if (GameManager.Instance.Selection == 1)
        {
            GameObject.Find("galaxy-hole").GetComponent<SpriteRenderer>().enabled = true;
            Instantiate(GameObject.Find("galaxy-hole"), new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity);
            DOTween.Play("88");
        }

        if (GameManager.Instance.Selection == 2)
        {
            GameObject.Find("mermaid-hole").GetComponent<SpriteRenderer>().enabled = true;
            Instantiate(GameObject.Find("mermaid-hole"), new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity);

            DOTween.Play("88");
        }

        if (GameManager.Instance.Selection == 3)
        {
            GameObject.Find("chocolate-hole").GetComponent<SpriteRenderer>().enabled = true;
            Instantiate(GameObject.Find("chocolate-hole"), new Vector3(curPosition.x, curPosition.y, 0), Quaternion.identity);

            DOTween.Play("88");
        }
    }
    }
