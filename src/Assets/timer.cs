/*
 * Counts seconds from start while running, adding each frame's time and showing the whole-second
 * count in an optional text field; StopTimer freezes the count without clearing it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SimpleTimer : MonoBehaviour
{
    public Text timerText;
    public float secondsElapsed = 0;
    private bool timerRunning = false;

    void Start()
    {
        StartTimer();
    }

    void Update()
    {
        if (timerRunning)
        {
            secondsElapsed += Time.deltaTime;

            if (timerText != null)
            {
                UpdateTimerText();
            }
        }
    }

    public void StartTimer()
    {
        timerRunning = true;
    }

    public void StopTimer()
    {
        timerRunning = false;
    }

    public void ResetTimer()
    {
        // Resetting leaves the running state unchanged, so a running timer keeps counting from
        // zero.
        secondsElapsed = 0f;

        if (timerText != null)
        {
            UpdateTimerText();
        }
    }

    public void UpdateTimerText()
    {
        timerText.text = Mathf.FloorToInt(secondsElapsed).ToString();
    }
}
