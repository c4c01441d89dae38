/*
 * Persists the best score in PlayerPrefs, overwriting it only when a new score is higher.
 */
using UnityEngine;

public class HighScoreManager : MonoBehaviour
{
    private const string HIGH_SCORE_KEY = "HighScore";

    public void SaveHighScore(int newScore)
    {
        int currentHighScore = GetHighScore();

        // Ties and lower scores are ignored; when nothing is stored the baseline reads as 0.
        if (newScore > currentHighScore)
        {
            PlayerPrefs.SetInt(HIGH_SCORE_KEY, newScore);
            PlayerPrefs.Save();
        }
    }

    public int GetHighScore()
    {
        return PlayerPrefs.GetInt(HIGH_SCORE_KEY, 0); // Default is 0
    }
}
