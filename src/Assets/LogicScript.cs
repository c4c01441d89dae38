/*
 * Shows the game-over screen on request and restarts the game by reloading the active scene,
 * either when restart is called or when R is pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LogicScript : MonoBehaviour
{
    public GameObject gameOverScreen;

    public void restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void gameOver()
    {
        gameOverScreen.SetActive(true);
    }

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.R))
        {
            restart();
        }
    }
}
