// The Unity player's part: builds the scenes, plays typed lines, prints the screen.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

static class Program
{
    /// <summary>
    /// Each new GameObject adds itself to GameObject.scene, so anything made here is live at once;
    /// only tag and position are set.
    /// </summary>
    static GameObject Make(string tag, float x = 0, float y = 0) => new() { tag = tag, transform = new() { position = new(x, y, 0) } };

    static void Menu()
    {
        mainMenu menu = Make("menu").AddComponent<SlowRotator>().gameObject.AddComponent<mainMenu>();
        menu.gameScene1 = "Game";
        menu.gameScene2 = "HowTo";
        menu.gameScene3 = "Title";
    }

    static void Game()
    {
        GameObject screen = Make("gameOver");
        screen.AddComponent<Text>().text = "GAME OVER";
        // Inactive objects get no Start or Update, are skipped by the collision pass and are left
        // out of the printed line until they are activated.
        screen.SetActive(false);
        Make("logicManager").AddComponent<LogicScript>().gameOverScreen = screen;
        GameObject clock = Make("clock");
        clock.AddComponent<SimpleTimer>().timerText = clock.AddComponent<Text>();
        GameObject high = Make("hiScoreMan");
        high.AddComponent<HighScoreManager>();
        high.AddComponent<DisplayHighScore>().highScoreText = high.AddComponent<Text>();
        balloonScript balloon = Make("Player").AddComponent<balloonScript>();
        balloon.rb = balloon.gameObject.AddComponent<Rigidbody2D>();
        balloon.balloonBounce = 2;
        // The wall gets a Rigidbody2D because collisions are only tested between active bodies
        // closer than 1 on both x and y.
        balloon.wall = Make("deadly", 0, -5).AddComponent<Rigidbody2D>().gameObject;
        GameObject pole = Make("deadly").AddComponent<move>().gameObject;
        pole.AddComponent<Rigidbody2D>();
        pole.SetActive(false);
        Make("Untagged", 20).AddComponent<spawn>().poline = pole;
    }

    static void Main()
    {
        SceneManager.scenes = new() { ["Title"] = Menu, ["HowTo"] = Menu, ["Game"] = Game };
        SceneManager.LoadScene("Title");
        while (Console.ReadLine() is string line)
        {
            string[] words = line.Split();
            foreach (string word in words)
            {
                // A typed word beginning with start runs the public mainMenu method of that name;
                // a word with no such method is ignored.
                if (word.StartsWith("start") && GameObject.FindGameObjectWithTag("menu")?.GetComponent<mainMenu>() is mainMenu menu)
                {
                    typeof(mainMenu).GetMethod(word)?.Invoke(menu, null);
                }
            }
            // Ten 0.1-second frames make one simulated second per input line; the words count as
            // pressed keys only in the first frame, so each press registers once.
            for (int frame = 0; frame < 10; frame++)
            {
                PlayerLoop.Frame(0.1f, frame == 0 ? words : []);
            }
            // The 0.# format keeps at most one decimal, so x of 1.26 prints as 1.3 and 3 prints as
            // 3.
            Console.WriteLine(SceneManager.GetActiveScene().name + string.Concat(GameObject.scene.Where(o => o.activeSelf && o.tag != "Untagged").Select(o =>
                $" | {o.tag} {o.transform.position.x:0.#},{o.transform.position.y:0.#} {o.transform.rotation.y:0.#} {o.GetComponent<Text>()?.text}")));
        }
    }
}
