/*
 * Drives the activity levels 2, 3 and 7 to 11 through the Play helpers and checks what each
 * scripted step leaves behind: where objects stand, which numbered slime stages show, which sounds
 * and particles run, and whether the level reports itself finished. Steps are strings such as
 * "drag item target" and "wait seconds", and every check reads the state right after the last
 * step.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ActivityTests : Play
{
	/// <summary>
	/// Each round is one drag followed by its own wait, so Drop("spoon", "bowl", 13, 1) makes 13
	/// drags with one second after each.
	/// </summary>
	static void Drop(string item, string target, int times, float wait)
	{
		for (int i = 0; i < times; i++) Do("drag " + item + " " + target, "wait " + wait);
	}

	[Fact]
	public void ShoppingTakesEachItemAndFinishesWithAllSeven()
	{
		Start(2);
		// Items go in one at a time: after item i lands in the basket, the numbered picture i
		// hides, the item loses its collider and its Drag, and the "char" sound is expected only
		// once the seventh is in.
		for (int i = 1; i <= 7; i++)
		{
			Do("drag " + i + "a basket");
			Assert.False(Shown(i.ToString()));
			Assert.False(Find(i + "a").GetComponent<BoxCollider>().enabled);
			Assert.Null(Find(i + "a").GetComponent<Drag>());
			Assert.Equal(i == 7, Sounding("char"));
		}
		Do("wait 2");
		// Two seconds after the last item, "1a" has settled at this point and the panel has slid
		// to x 8.
		Assert.Equal(new Vector3(-2.21f, -2.07f, 0), At("1a"));
		Assert.Equal(8, At("panel").x);
		Assert.True(Sparkling("comp_part"));
		Assert.True(Finished);
	}

	[Fact]
	public void TheBowlTakesTheIngredientsInTurnAndFourteenStirs()
	{
		Start(3);
		Do("wait 2");
		string[] items = { "baking", "borax", "glue", "salt", "shaving", "paste", "spoon" };
		// Six home x positions, one per ingredient, since each goes back after its drop; the spoon
		// has none because it is only ever checked as the item unlocked next.
		float[] homes = { 3.85f, -3.68f, -4.09f, 2.52f, -2.37f, 3.51f };
		for (int i = 0; i < 6; i++)
		{
			Do("drag " + items[i] + " bowl", "wait 4");
			Assert.Equal(homes[i], At(items[i]).x);
			Assert.NotEqual(0, Find(items[i] + "inbowl").transform.localScale.x);
			// The item after the one just dropped must now be draggable by either script; at i = 5
			// this is the spoon.
			Assert.True(Find(items[i + 1]).GetComponent<Drag2>() != null || Find(items[i + 1]).GetComponent<Drag>() != null);
		}
		// Thirteen stirs bring the slime to stage "5"; the fourteenth, with a longer wait, shows
		// "6", hides "5" and parks the spoon at x 7.
		Drop("spoon", "bowl", 13, 1);
		Assert.True(Shown("5"));
		Assert.False(Shown("6"));
		Drop("spoon", "bowl", 1, 2);
		Assert.True(Shown("6"));
		Assert.False(Shown("5"));
		Assert.Equal(new Vector3(7, 0, 0), At("spoon"));
		Assert.True(Finished);
	}

	[Fact]
	public void AnIngredientNotYetUnlockedCannotBeDragged()
	{
		Start(3);
		// Borax dropped before baking soda is refused: the bowl's boraxa flag stays false and
		// borax stays at its home point.
		Do("wait 2", "drag borax bowl", "wait 4");
		Assert.False(Find("bowl").GetComponent<bowlcollider>().boraxa);
		Assert.Equal(new Vector3(-3.68f, 1.31f, 0), At("borax"));
		Do("drag baking bowl", "wait 4", "drag borax bowl", "wait 4");
		Assert.True(Find("bowl").GetComponent<bowlcollider>().boraxa);
		Assert.NotNull(Find("glue").GetComponent<Drag2>());
		// After baking soda and borax, only the next item, glue, has Drag2; salt is still locked.
		Assert.Null(Find("salt").GetComponent<Drag2>());
	}

	[Fact]
	public void TheCupFillsTakesTheBoraxAndIsStirred()
	{
		Start(10);
		Do("wait 1.5", "drag jug cup", "wait 1.5");
		Assert.True(Shown("jug1"));
		Do("wait 4.5");
		Assert.Equal(new Vector3(1, 1, 1), Find("waterincup").transform.localScale);
		Assert.True(Shown("boraxshadow"));
		Do("drag borax cup", "wait 1.5");
		Assert.True(Sparkling("Powder2"));
		Do("wait 4.5", "drag spoon1 cup", "wait 2");
		Assert.True(Find("spoon1").GetComponent<Animator>().enabled);
		Do("wait 3");
		Assert.False(Find("spoon1").GetComponent<Animator>().enabled);
		Assert.Equal(new Vector3(3.44f, 0, 0), At("spoon1"));
		Do("wait 1.5");
		Assert.True(Finished);
	}

	/// <summary>
	/// Each row gives the level, the drop target, the item poured first and the spoon used after
	/// the cup; level 6 pours from "bowl" into "bowl1".
	/// </summary>
	[Theory]
	[InlineData(7, "bowl", "bottle", "spoon6")]
	[InlineData(8, "bowl", "bottle", "spoon4")]
	[InlineData(9, "bowl", "bottle", "spoon5")]
	[InlineData(4, "bowl", "bottle", "spoon2")]
	[InlineData(5, "bowl", "bottle", "spoon3")]
	[InlineData(6, "bowl1", "bowl", "spoon1")]
	public void AMixingPoursStirsTakesTheCupAndFinishes(int level, string target, string first, string secondSpoon)
	{
		Start(level);
		Do("wait 1.5", "drag " + first + " " + target, "wait 5");
		Assert.Equal(new Vector3(3.44f, 0, 0), At(first));
		// Seventeen stirs reach stage "7", and a second later the first spoon is parked at x 7.
		Drop("spoon", target, 17, 1);
		Assert.True(Shown("7"));
		Do("wait 1");
		Assert.Equal(new Vector3(7, 0, 0), At("spoon"));
		Do("drag cup " + target, "wait 2");
		Assert.Equal(new Vector3(1, 1, 1), Find("boraxlayer").transform.localScale);
		Assert.Equal(new Vector3(0, 0, 1), Find("waterincup").transform.localScale);
		Do("wait 2");
		Assert.Equal(new Vector3(3.44f, 0, 0), At(secondSpoon));
		// The second spoon's first four stirs shrink the borax layer to (0, 0, 1); four more still
		// leave "8" hidden, and the ninth, with a two-second wait, finishes the slime.
		Drop(secondSpoon, target, 4, 1);
		Assert.Equal(new Vector3(0, 0, 1), Find("boraxlayer").transform.localScale);
		Drop(secondSpoon, target, 4, 1);
		Assert.False(Shown("8"));
		Drop(secondSpoon, target, 1, 2);
		// Each stage hid the one before, so only the finished slime shows.
		Assert.Equal(new[] { "8" }, new[] { "1", "2", "3", "4", "5", "6", "7", "8" }.Where(Shown));
		Assert.False(Shown("boraxlayer"));
		Assert.True(Sparkling("flower_partical"));
		Assert.Equal(new Vector3(7, 0, 0), At(secondSpoon));
		Assert.True(Finished);
	}

	[Fact]
	public void AfterTheSeventeenthStirTheSpoonIsLocked()
	{
		Start(7);
		Do("wait 1.5", "drag bottle bowl", "wait 5");
		Drop("spoon", "bowl", 17, 1);
		Do("wait 1");
		// After the seventeenth stir the spoon has no enabled collider and no Drag, so a further
		// drag leaves it parked and the stage stays "7".
		Assert.False(Find("spoon").GetComponent<BoxCollider>().enabled);
		Assert.Null(Find("spoon").GetComponent<Drag>());
		Do("drag spoon bowl", "wait 1");
		Assert.Equal(new Vector3(7, 0, 0), At("spoon"));
		Assert.True(Shown("7"));
	}

	[Fact]
	public void TheStirCountStartsAgainWhenTheLevelIsLoadedAgain()
	{
		Start(8);
		Do("wait 1.5", "drag bottle bowl", "wait 5");
		// Five stirs show stage "3"; after Start(8) again one stir shows "1" and not "2", so the
		// count did not carry across the reload.
		Drop("spoon", "bowl", 5, 1);
		Assert.True(Shown("3"));
		Start(8);
		Do("wait 1.5", "drag bottle bowl", "wait 5");
		Drop("spoon", "bowl", 1, 1);
		Assert.True(Shown("1"));
		Assert.False(Shown("2"));
	}

	[Fact]
	public void FourHandDropsKneadTheSlime()
	{
		Start(11);
		Do("wait 0.1");
		// The first three hand drops show stages 2, 3 and 4, each hiding the one before, and the
		// hand keeps its Drag; the fourth drop gives stage 5, the "just" sound and sparkles, and
		// removes the Drag.
		for (int step = 2; step <= 4; step++)
		{
			Do("drag hand slime", "wait 1.1");
			Assert.True(Shown(step.ToString()));
			Assert.False(Shown((step - 1).ToString()));
			Assert.NotNull(Find("hand").GetComponent<Drag>());
		}
		Do("drag hand slime", "wait 1.1");
		Assert.True(Shown("5"));
		Assert.True(Sounding("just"));
		Assert.True(Sparkling("comp_part"));
		Assert.Null(Find("hand").GetComponent<Drag>());
		Do("wait 1.5");
		Assert.True(Finished);
	}
}
