/*
 * Works like Drag, but also hides a child sprite while the object is held. The press records the
 * grab offset and start position, the drag follows the mouse, and the release restores both the
 * position and the child sprite.
 */
using System;
using UnityEngine;

//实现拖动物体的功能
//思路:
//1.是否选中该物体
//2.获取鼠标在世界坐标中的位置
//3.物体位置=鼠标在世界坐标中的位置

[RequireComponent(typeof(BoxCollider))]
public class Drag2 : MonoBehaviour {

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
        GameManager.Instance.oldPos = gameObject.transform.position;
        // Needs at least one child with a SpriteRenderer; OnMouseUp turns the same renderer back
        // on.
        gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false; 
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
        // oldPos is a single field shared through GameManager, so a press on any Drag or Drag2
        // between this press and release replaces the position restored here.
        gameObject.transform.position = GameManager.Instance.oldPos;
        gameObject.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = true;

    }
}
