/*
 * Keeps the current and best scores and shows both by sending changeText to two text objects.
 * Start resets the score to zero, loads best from the bestScore preference and shows it, and
 * incrementScore raises best along with score once score passes it.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class ScoreManager : MonoBehaviour
{

	public GameObject scoreObject;
	public GameObject bestScoreObject;
	public int score;
	public int best;

	public ScoreManager() {
	}

	public virtual void Start() {
		resetScore();
		updateBestScore();
	}

	public virtual void resetScore() {
		best = PlayerPrefs.GetInt("bestScore", 0);
		score = 0;
		updateText();
	}

	public virtual void incrementScore() {
		score++;
		if (score > best) {
			best = score;
			updateBestScore();
		}
		updateText();
	}

	public virtual void updateText() {
		// The "00" format pads to two digits: 7 shows as "07", while 123 still shows as "123".
		scoreObject.SendMessage("changeText", score.ToString("00"));
	}

	public virtual void updateBestScore() {
		bestScoreObject.SendMessage("changeText", best.ToString("00"));
	}

}
