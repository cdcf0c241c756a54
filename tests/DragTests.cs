/*
 * Checks the drag scripts at the pointer level, using Engine.Pointer and single Engine.Frame
 * calls, and the looping effects of the main menu.
 */
using UnityEngine;
using Xunit;

public class DragTests : Play
{
	[Fact]
	public void ADraggedObjectFollowsThePointerAndGoesBack()
	{
		Start(2);
		// The grab offset is kept while dragging, so moving the pointer to (2, 4) plus the offset
		// puts "3a" near (2, 4); on release it goes back to the position stored in
		// GameManager.oldPos.
		Vector3 home = At("3a"), grab = new Vector3(0.3f, 0.2f, 0);
		Engine.Pointer(home + grab, true);
		Engine.Frame();
		Engine.Pointer(new Vector3(2, 4, 0) + grab, true);
		Engine.Frame();
		Near(new Vector3(2, 4, 0), At("3a"));
		Assert.Equal(home, GameManager.Instance.oldPos);
		Engine.Pointer(new Vector3(2, 4, 0) + grab, false);
		Engine.Frame();
		Assert.Equal(home, At("3a"));
	}

	[Fact]
	public void Drag2HidesItsFirstChildWhileDragged()
	{
		Start(3);
		Do("wait 2");
		Vector3 home = At("baking");
		Engine.Pointer(home, true);
		Engine.Frame();
		Engine.Pointer(new Vector3(5, 4, 0), true);
		Engine.Frame();
		Assert.False(Shown("bakingshadow"));
		Assert.Equal(new Vector3(5, 4, 0), At("baking"));
		Engine.Pointer(new Vector3(5, 4, 0), false);
		Engine.Frame();
		Assert.True(Shown("bakingshadow"));
		Assert.Equal(home, At("baking"));
	}

	[Fact]
	public void TheMenuEffectsLoopJumpAndShake()
	{
		Start(0);
		Vector3 logo = At("logo"), more = At("more");
		Do("wait 0.4");
		Assert.NotEqual(logo, At("logo"));
		Assert.InRange(Find("privacy").transform.eulerAngles.z, 100, 160);
		Assert.InRange(Find("play").transform.localScale.x, 1.05f, 1.1f);
		// The title comes down from y 8, reaching y 2.5 by 1.7 s, while the logo returns to its
		// start point after its jump.
		Assert.Equal(new Vector3(0, 8, 0), At("title"));
		Do("wait 0.7");
		Assert.Equal(logo, At("logo"));
		Assert.Equal(new Vector3(1, 1, 1), Find("logo").transform.localScale);
		Assert.InRange(Find("privacy").transform.eulerAngles.z, 0, 60);
		Assert.InRange(Find("play").transform.localScale.x, 1, 1.05f);
		Assert.NotEqual(more, At("more"));
		Do("wait 0.6");
		Assert.Equal(new Vector3(0, 2.5f, 0), At("title"));
	}
}
