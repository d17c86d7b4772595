/*
 * Rect helpers that shrink a rectangle inward, either by an even margin on every side or down to
 * the largest square centred inside it.
 */
using UnityEngine;
using UnityEngine.UI;

public static class ResolutionerExtensionMethods {
	public static Rect AddMargin(this Rect inputRect, float margin)
	{
		return new Rect (inputRect.x + margin, inputRect.y + margin, 
		                 inputRect.width - 2 * margin, inputRect.height - 2 * margin);
	}

	public static Rect SquareInsideRect(this Rect inputRect) 
	{
		// Half the gap between width and height; for 100x60 this is 20, giving a 60x60 square 20
		// right of x, while a taller rect gives a negative value that trims top and bottom
		// instead.
		float normalizationMargin = (inputRect.width - inputRect.height) * 0.5f;
		if (normalizationMargin < 0)
			return new Rect(inputRect.x, inputRect.y - normalizationMargin, 
			                inputRect.width, inputRect.height + 2 * normalizationMargin);
		return new Rect(inputRect.x + normalizationMargin, inputRect.y, 
		                inputRect.width - 2 * normalizationMargin, inputRect.height);
	}
}
