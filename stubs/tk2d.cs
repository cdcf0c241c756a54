// Stand-in for the 2D Toolkit (tk2d) sprite and text components: a sprite shows one name of the
// list of sprite names that the host gives it; a text mesh holds its text.
using System;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public string[] spriteNames = new string[0];

	public int spriteId { get; set; }

	public Sprite CurrentSprite { get { return new Sprite { name = spriteNames[spriteId] }; } }

	public void SetSprite(string name)
	{
		int index = Array.IndexOf(spriteNames, name);
		if (index >= 0) spriteId = index;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}
