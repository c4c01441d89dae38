/*
 * Finds the high-score manager by tag at start and shows the stored best score in a UI text, which
 * UpdateHighScoreDisplay refreshes on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayHighScore : MonoBehaviour
{
    public Text highScoreText;
    public HighScoreManager hiManager;

    void Start()
    {
        hiManager = GameObject.FindGameObjectWithTag("hiScoreMan").GetComponent<HighScoreManager>();
        UpdateHighScoreDisplay();
    }

    public void UpdateHighScoreDisplay()
    {
        int highScore = hiManager.GetHighScore();
        highScoreText.text = highScore.ToString();
    }
}
