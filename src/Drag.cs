/*
 * Drags an object with the mouse, keeping the offset between cursor and object from the moment of
 * the press. It notifies listeners on press, on each drag frame and on release, and moves the
 * object back to its press position when the button is let go.
 */
using System;
using UnityEngine;

//实现拖动物体的功能
//思路:
//1.是否选中该物体
//2.获取鼠标在世界坐标中的位置
//3.物体位置=鼠标在世界坐标中的位置

[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour {

	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

    private Vector3 screenPoint;
    private Vector3 offset;

    private void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = true;

        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
        // Saved in the shared GameManager after the down listeners run. OnMouseUp moves the object
        // back here, so a drop only sticks if another script removes this component before
        // release.
        GameManager.Instance.oldPos = gameObject.transform.position;
    }

    void OnMouseDrag()
    {
        Vector3 current = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
            Vector3 curPosition = Camera.main.ScreenToWorldPoint(current) + offset;

        transform.position = curPosition;

        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }

    }

   void OnMouseUp()
    {
        Cursor.visible = true;
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
        gameObject.transform.position = GameManager.Instance.oldPos;
		
	}
}
