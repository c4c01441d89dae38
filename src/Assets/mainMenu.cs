using UnityEngine;
using UnityEngine.SceneManagement;

public class mainMenu : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector; each name must be in the build's scene list or LoadScene fails.
    /// </summary>
    public string gameScene1;
    public string gameScene2;
    public string gameScene3;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void startGame()
    {
        SceneManager.LoadScene(gameScene1);
    }

    public void startHowTo()
    {
        SceneManager.LoadScene(gameScene2);
    }

    public void startTitle()
    {
        SceneManager.LoadScene(gameScene3);
    }

}
