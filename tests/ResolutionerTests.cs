/*
 * Checks the Rect helpers. AddMargin(5) pulls each side in by 5, and SquareInsideRect centres a
 * square of the shorter side, so a 100 by 40 rect at x 10 gives a 40 square at x 40.
 */
using UnityEngine;
using Xunit;

public class ResolutionerTests {
	[Fact]
	public void AddMarginShrinksEverySideAndSquareInsideRectCentresTheSquare () {
		Rect margin = new Rect(10, 20, 100, 50).AddMargin(5);
		Assert.Equal((15f, 25f, 90f, 40f), (margin.x, margin.y, margin.width, margin.height));
		Rect square = new Rect(10, 20, 100, 40).SquareInsideRect();
		Assert.Equal((40f, 20f, 40f, 40f), (square.x, square.y, square.width, square.height));
		Rect portrait = new Rect(10, 20, 40, 100).SquareInsideRect();
		Assert.Equal((10f, 50f, 40f, 40f), (portrait.x, portrait.y, portrait.width, portrait.height));
	}
}
