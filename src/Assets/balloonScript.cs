/*
 * Lets the player push the body up or down with the arrow keys while alive; touching a
 * deadly-tagged object ends the run by showing game over, stopping the timer and submitting
 * elapsed seconds as a high score.
 */
using UnityEngine;

public class balloonScript : MonoBehaviour
{
    public Rigidbody2D rb;
    public float balloonBounce;
    public LogicScript logic;
    public GameObject wall;
    public bool isAlive = true;
    public SimpleTimer timer;
    public AudioSource deathSound;
    public HighScoreManager hiManager;

    void Start()
    {
        logic = GameObject.FindGameObjectWithTag("logicManager").GetComponent<LogicScript>();
        timer = GameObject.FindGameObjectWithTag("clock").GetComponent<SimpleTimer>();
        hiManager = GameObject.FindGameObjectWithTag("hiScoreMan").GetComponent<HighScoreManager>();
    }

    void Update()
    {
        if(Input.GetKeyDown(KeyCode.DownArrow) == true && isAlive == true)
        {
            // Velocity is replaced, not added to, so every press gives the same speed whatever the
            // current motion.
            rb.velocity = Vector2.down * balloonBounce;
        }
        else if(Input.GetKeyDown(KeyCode.UpArrow) == true && isAlive == true)
        {
             rb.velocity = Vector2.up * balloonBounce;
        }
    }

    public void OnCollisionEnter2D(Collision2D collision)
    {
         if(collision.gameObject.tag.Equals("deadly"))
        {
            isAlive = false;
            logic.gameOver();
            timer.StopTimer();
            // The cast truncates, so 12.9 seconds is submitted as 12.
            hiManager.SaveHighScore((int)timer.secondsElapsed);
        }
    }
}
