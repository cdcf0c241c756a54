/*
 * Plays the balloon round of level 19 on the engine's clock and checks spawning, taps, scoring,
 * the timer and the round's end. Spawned balloons are told apart from their templates by the
 * "(Clone)" suffix and by tag: "balloon" ones carry a gift sprite as child 2, "empty" ones are
 * checked without it. The score and timer are read from tk2dTextMesh texts and from the SceneFive
 * instance that FindObjectOfType returns.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BalloonTests : Play
{
	static List<GameObject> Balloons(string tag)
	{
		return Engine.Objects.Where(go => go.tag == tag && go.name.EndsWith("(Clone)")).ToList();
	}

	// The newest balloon of that kind, floated clear of the others so that a tap finds it alone.
	static GameObject Lone(string tag)
	{
		GameObject balloon = Balloons(tag).Last();
		balloon.transform.position = new Vector3(6, -2, 0);
		return balloon;
	}

	static SceneFive Round { get { return Object.FindObjectOfType<SceneFive>(); } }

	static string Text(string name) { return Find(name).GetComponent<tk2dTextMesh>().text; }

	[Fact]
	public void TheRoundOpensThenSpawnsABalloonASecond()
	{
		Start(19);
		Do("wait 1");
		// Timeline of the opening: the intro sits at the origin after 1 s, has shrunk to zero by
		// 3.6 s, and the paused menu is at x -4.2 by 4.6 s with no balloon yet; the timer reads 59
		// at 5.1 s.
		Assert.Equal(new Vector3(0, 0, 0), At("D_intro"));
		Do("wait 2.6");
		Assert.Equal(new Vector3(0, 0, 0), Find("D_intro").transform.localScale);
		Do("wait 1");
		Assert.Equal(-4.2f, At("Paused_Menu").x);
		Assert.Empty(Balloons("balloon").Concat(Balloons("empty")));
		Do("wait 0.5");
		Assert.Equal("59", Text("time"));
		// Each further second adds one balloon at y -5 under "parent" with an "_u" sprite as child
		// 0; a gift balloon's child 2 matches the gift index in GameManager, and five seconds on
		// the timer reads 54.
		for (int spawns = 2; spawns <= 6; spawns++)
		{
			Do("wait 1");
			GameObject newest = Engine.Objects.Last(go => go.name.EndsWith("_balloon(Clone)"));
			Assert.Equal(-5, newest.transform.position.y);
			Assert.Equal(Find("parent").transform, newest.transform.parent);
			Assert.EndsWith("_u", newest.transform.GetChild(0).GetComponent<tk2dSprite>().CurrentSprite.name);
			if (newest.tag == "balloon") Assert.Equal("gift" + GameManager.Instance.i, newest.transform.GetChild(2).GetComponent<tk2dSprite>().CurrentSprite.name);
			Assert.Equal(spawns, Balloons("balloon").Count + Balloons("empty").Count);
		}
		Assert.Equal("54", Text("time"));
	}

	[Fact]
	public void AGiftTapPopsThatBalloonAndScoresOne()
	{
		Start(19);
		Do("wait 20.5");
		int gifts = Balloons("balloon").Count, empties = Balloons("empty").Count;
		Assert.True(gifts > 1);
		GameObject gift = Lone("balloon");
		string giftSprite = gift.transform.GetChild(2).GetComponent<tk2dSprite>().CurrentSprite.name;
		// The tap removes that gift balloon only, scores one, and sends a "gift_new" copy with the
		// same sprite, which within 0.6 s is at the score text and shrunk to zero.
		Host.Tap(gift.transform.position);
		Assert.True(gift == null);
		Assert.Equal(gifts - 1, Balloons("balloon").Count);
		Assert.Equal(empties, Balloons("empty").Count);
		Assert.Equal(1, Round.ScoreCounter);
		Assert.Equal("1/25", Text("score"));
		Assert.True(Sounding("s_pop"));
		Assert.True(Sparkling("balloonParticle"));
		Assert.Equal(giftSprite, Find("gift_new(Clone)").GetComponent<tk2dSprite>().CurrentSprite.name);
		Do("wait 0.6");
		Assert.Equal(At("score"), At("gift_new(Clone)"));
		Assert.Equal(new Vector3(0, 0, 0), Find("gift_new(Clone)").transform.localScale);
	}

	[Fact]
	public void AnEmptyTapPopsOnlyThatBalloonAndScoresNothing()
	{
		Start(19);
		Do("wait 12.5");
		int gifts = Balloons("balloon").Count, empties = Balloons("empty").Count;
		Assert.True(gifts > 0 && empties > 1);
		Host.Tap(Lone("empty").transform.position);
		Assert.Equal(gifts, Balloons("balloon").Count);
		Assert.Equal(empties - 1, Balloons("empty").Count);
		Assert.Equal(0, Round.ScoreCounter);
		Assert.Null(Find("gift_new(Clone)"));
	}

	[Fact]
	public void TwentyFiveWinsAndTheScoreStopsThere()
	{
		Start(19);
		Do("wait 20.5");
		// From 24, one gift tap reaches 25 and a second leaves it there; two seconds later no
		// balloon has been added, the final panel is down and "final5" is at full size.
		Round.ScoreCounter = 24;
		Host.Tap(Lone("balloon").transform.position);
		Assert.Equal(25, Round.ScoreCounter);
		Host.Tap(Lone("balloon").transform.position);
		Assert.Equal(25, Round.ScoreCounter);
		int spawned = Balloons("balloon").Count + Balloons("empty").Count;
		Do("wait 2");
		Assert.Equal("25/25", Text("score"));
		Assert.Equal(spawned, Balloons("balloon").Count + Balloons("empty").Count);
		Assert.InRange(At("D_final").y, 0, 0.5f);
		Assert.Equal(new Vector3(1, 1, 1), Find("final5").transform.localScale);
		Assert.InRange(At("Paused_Menu").x, -6, -5.99f);
	}

	[Fact]
	public void TimeOutBelowTwentyFiveShowsTheFinalPanelShrunk()
	{
		Start(19);
		// After 66 s the timer reads 0 and exactly 60 balloons have been made; none of the gift
		// balloons uses the three listed gift sprites, and no balloon comes after time runs out.
		Do("wait 66");
		Assert.Equal("0", Text("time"));
		Assert.Equal(60, Balloons("balloon").Count + Balloons("empty").Count);
		Assert.InRange(At("D_final").y, 0, 0.5f);
		Assert.InRange(Find("final5").transform.localScale.x, 0, 0.01f);
		Assert.InRange(At("Paused_Menu").x, -6, -5.99f);
		string[] unused = { "gift4", "gift9", "gift15" };
		Assert.All(Balloons("balloon"), b => Assert.DoesNotContain(b.transform.GetChild(2).GetComponent<tk2dSprite>().CurrentSprite.name, unused));
		Do("wait 2");
		Assert.Equal(60, Balloons("balloon").Count + Balloons("empty").Count);
	}

	[Theory]
	[InlineData("key Escape", 1)]
	[InlineData("press next", 1)]
	[InlineData("press home", 0)]
	[InlineData("press restart", 19)]
	public void TheRoundsButtonsLeave(string action, int level)
	{
		Start(19);
		Do("wait 6", action);
		// Every way out lands on the given level and leaves no spawned balloon behind.
		Assert.Equal(level, Level);
		Assert.Empty(Balloons("balloon").Concat(Balloons("empty")));
	}

	[Fact]
	public void RateAndMoreOpenTheirPages()
	{
		Start(19);
		Do("press rate", "press more");
		Assert.Equal(2, Engine.OpenedPages.Count);
		// The second page opened, from "more", is the developer's store page.
		Assert.Contains("developer", Engine.OpenedPages[1]);
	}
}
