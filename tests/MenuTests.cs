/*
 * Checks the menus and how the levels route to one another: which pages open, which sounds play,
 * which background a theme selection shows, and which level Next, Escape and the other buttons
 * lead to. Most checks wait a little after a press, because the level changes only after the
 * press's frame.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MainMenuPlaysOnAndOpensPages()
	{
		Start(0);
		Do("press privacy", "press more");
		Assert.Equal(new[] { "http://slimestudio.example/Privacy_Policy.html", "https://play.google.com/store/apps/developer?id=Slime+Studio" }, Engine.OpenedPages);
		Assert.Equal(0, Level);
		// The "play" sound starts at the press, but the level is still 0 until the following wait.
		Host.Press("Next");
		Assert.True(Sounding("play"));
		Do("wait 0.1");
		Assert.Equal(1, Level);
	}

	[Fact]
	public void MusicLivesOnAndSwitchesTrackWhenTheMenuComesBack()
	{
		Start(0);
		Do("wait 0.1");
		Assert.True(Sounding("s_bg"));
		// The music object outlives the level change: going to level 1 and back with Escape swaps
		// "s_bg" for "s_bg2".
		Do("press Next", "key Escape", "wait 0.1");
		Assert.Equal(0, Level);
		Assert.False(Sounding("s_bg"));
		Assert.True(Sounding("s_bg2"));
	}

	[Theory]
	[InlineData("unicorn", 0)]
	[InlineData("galaxy", 1)]
	[InlineData("mermaid", 2)]
	[InlineData("chocolate", 3)]
	public void ThemePickSetsSelectionAndGoesOn(string theme, int selection)
	{
		Start(1);
		Host.Press(theme);
		Assert.True(Sounding(theme));
		Assert.True(Sparkling("comp_part"));
		Assert.Equal(selection, GameManager.Instance.Selection);
		Do("wait 0.1");
		Assert.Equal(2, Level);
	}

	[Theory]
	[InlineData(0, "bg", 7)]
	[InlineData(1, "bg1", 4)]
	[InlineData(2, "bg2", 5)]
	[InlineData(3, "bg3", 6)]
	public void TheThemesBackgroundShowsAndNextRoutesToItsLevel(int selection, string background, int level)
	{
		Start(2);
		GameManager.Instance.Selection = selection;
		Do("wait 0.1");
		Assert.True(Shown(background));
		Do("press Next", "wait 0.2");
		Assert.Equal(2, Level);
		Do("wait 0.2");
		Assert.Equal(3, Level);
		Do("wait 0.1");
		Assert.True(Shown(background));
		Do("press Next", "wait 0.2");
		Assert.Equal(3, Level);
		Do("wait 0.2");
		Assert.Equal(level, Level);
	}

	[Fact]
	public void ASelectionOutsideTheThemesShowsNoBackground()
	{
		Start(3);
		// Selection 7 matches no theme, so no background shows and Next leaves level 3 where it
		// is.
		GameManager.Instance.Selection = 7;
		Do("wait 0.1");
		Assert.DoesNotContain(new[] { "bg", "bg1", "bg2", "bg3" }, Shown);
		Do("press Next", "wait 0.5");
		Assert.Equal(3, Level);
	}

	[Theory]
	[InlineData(4, 11, 3)]
	[InlineData(5, 11, 3)]
	[InlineData(6, 11, 3)]
	[InlineData(7, 8, 3)]
	[InlineData(8, 9, 7)]
	[InlineData(9, 10, 8)]
	[InlineData(10, 11, 9)]
	[InlineData(11, 12, 10)]
	[InlineData(12, 13, -1)]
	[InlineData(14, 15, 13)]
	public void NextAndEscapeReachTheLevelsTheCodeNames(int level, int next, int back)
	{
		Start(level);
		GameObject background = Find("bg");
		Do("press Next", "wait 0.5");
		Assert.Equal(next, Level);
		// Where the code keeps "bg" across the load, it is still there.
		Assert.Equal(level == 4 || level == 5 || level == 6 || level == 10, background != null);
		// The row for level 12 gives -1, as it has no Escape check.
		if (back < 0) return;
		Start(level);
		Do("key Escape");
		Assert.Equal(back, Level);
	}

	[Theory]
	[InlineData(1, 0)]
	[InlineData(2, 1)]
	[InlineData(3, 2)]
	[InlineData(15, 14)]
	[InlineData(16, 15)]
	[InlineData(17, 16)]
	[InlineData(18, 17)]
	public void EscapeGoesOneLevelBack(int level, int back)
	{
		Start(level);
		Do("key Escape");
		Assert.Equal(back, Level);
	}

	[Fact]
	public void ShapesShowsTheThemesShapeAndATapMakesAHoleThere()
	{
		Start(12);
		GameManager.Instance.Selection = 2;
		Do("wait 0.1");
		Assert.True(Shown("shapemermaid"));
		Assert.False(Shown("shapeunicorn"));
		// A tap at (1, 1) brings "hand1" there and places a copy of the mermaid hole, the shape of
		// selection 2, at the same point.
		Host.Tap(new Vector3(1, 1, 0));
		Do("wait 2");
		Assert.Equal(new Vector3(1, 1, 0), At("hand1"));
		Assert.Equal(new Vector3(1, 1, 0), At("mermaid-hole(Clone)"));
		Assert.True(Shown("mermaid-hole(Clone)"));
		Assert.Null(Find("unicorn-hole(Clone)"));
		Assert.True(Finished);
	}

	[Fact]
	public void TheLastLevelZoomsTheSlimeAndGoesHome()
	{
		Start(13);
		GameManager.Instance.Selection = 1;
		Do("wait 0.1");
		Assert.True(Shown("shapegalaxy"));
		// "Button" sets the shape to full size and moves "hand1"; "Button2" narrows it to 0.64 on
		// x, moves "hand2" and brings the replay button to y -6.
		Do("press Button", "wait 1");
		Assert.Equal(new Vector3(1, 1, 1), Find("shapegalaxy").transform.localScale);
		Assert.Equal(new Vector3(-3.77f, -0.96f, 0), At("hand1"));
		Assert.Equal(new Vector3(0, -4, 0), At("2"));
		Do("press Button2", "wait 1");
		Assert.Equal(new Vector3(0.64f, 1, 1), Find("shapegalaxy").transform.localScale);
		Assert.Equal(new Vector3(2.72f, -0.96f, 0), At("hand2"));
		Assert.Equal(new Vector3(0, -4, 0), At("1"));
		Assert.Equal(-6, At("replaybutton").y);
		// "rate" opens the store page of the game, and "replay" hides the shape.
		Do("press rate", "press replay");
		Assert.Equal("https://play.google.com/store/apps/details?id=com.example.slimestudio.game", Engine.OpenedPages[0]);
		Assert.False(Shown("shapegalaxy"));
		Do("press Home");
		Assert.Equal(0, Level);
	}
}
