/*
 * Checks the memory cards of level 20: a card counts as face up while its "face" child shows, and
 * taps are ignored until the cards are playable after the opening.
 */
using UnityEngine;
using Xunit;

public class CardTests : Play
{
	static bool FaceUp(string card) { return Shown(card + "face"); }

	[Fact]
	public void TwoCardsWithTheSameFaceStayUp()
	{
		Start(20);
		Do("tap card1");
		Assert.False(FaceUp("card1"));
		// The early tap does nothing; once 5.5 s have passed, card1 and card7 make a matching pair
		// that stays up while card2 stays down.
		Do("wait 5.5", "tap card1");
		Assert.True(FaceUp("card1"));
		Do("tap card7", "wait 2");
		Assert.True(FaceUp("card1"));
		Assert.True(FaceUp("card7"));
		Assert.False(FaceUp("card2"));
	}

	[Fact]
	public void TwoCardsThatDifferTurnBackAfterASecond()
	{
		Start(20);
		Do("wait 5.5", "tap card1", "tap card2", "wait 0.8");
		Assert.True(FaceUp("card1"));
		Assert.True(FaceUp("card2"));
		Do("wait 0.3");
		Assert.False(FaceUp("card1"));
		Assert.False(FaceUp("card2"));
		Assert.False(Find("card2").GetComponent<BlinkAnimation>().enabled);
		Do("tap card3", "tap card9", "wait 2");
		Assert.True(FaceUp("card3"));
		Assert.True(FaceUp("card9"));
		// A card tapped while a pair that differs waits stays up; the pair turns back.
		Do("tap card4", "tap card5", "tap card6", "wait 1.1");
		Assert.False(FaceUp("card4"));
		Assert.False(FaceUp("card5"));
		Assert.True(FaceUp("card6"));
	}
}
