// The start: builds the scenes and plays typed commands.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Begin();
        // Stops when input runs out or when Application.Quit has cleared isPlaying.
        for (string line; Application.isPlaying && (line = System.Console.ReadLine()) != null;)
        {
            System.Console.WriteLine(Command(line));
        }
    }

    public static void Begin()
    {
        // Array order is the build index, so index 0 loads the menu first, and each builder's
        // method name doubles as its scene name for LoadScene(string).
        SceneManager.scenes = [Menu, Game];
        SceneManager.LoadScene(0);
    }

    public static string Command(string line)
    {
        var words = line.Split(' ');
        Input.held.Add(words[0]);
        // The optional second word is a frame count: "w 48" holds w for 48 frames, and a lone word
        // steps no frames at all; a non-number second word makes int.Parse throw.
        for (int frame = words.Length > 1 ? int.Parse(words[1]) : 0; frame > 0; frame--)
        {
            Object.Step();
        }
        Input.held.Clear();
        // After stepping, the whole line is tried as a public method name on every active
        // behaviour, so "Play" calls any method of that name, while "w 48" matches nothing.
        Object.All<MonoBehaviour>().ForEach(b => b.GetType().GetMethod(line)?.Invoke(b, null));
        // Each active object prints its name and x, y to at most one decimal, followed by the text
        // of the first active Text, or nothing when there is none.
        return string.Join(", ", Object.All<Transform>().ConvertAll(t => $"{t.name} {t.position.x:0.#} {t.position.y:0.#}")) + ", score " + Object.FindObjectOfType<Text>()?.text;
    }

    static void Menu() => new GameObject("Menu", new StartGame(), new Quit());

    static void Game()
    {
        new GameObject("Main Camera", new Camera());
        var body = new Rigidbody();
        new GameObject("Spaceship", new Collider(), body, new ship { rb = body }).transform.position = new Vector3(0, -4, -2);
        var block = new GameObject("Block", new Collider()).transform;
        block.position = new Vector3(0, -5.5f, -2);
        block.localScale = new Vector3(18, 1, 1);
        var rock = new Rigidbody();
        var meteor = new GameObject("Meteor", new Collider(), rock, new Meteor { meteor = rock }, new collision()) { tag = "Meteorstone" };
        // Unlisted, the prefab is never stepped or printed, yet the spawner still holds it through
        // meteorprefab to copy.
        Object.objects.Remove(meteor);
        var spawner = new GameObject("Spawner", new spawnmeteor { meteorprefab = meteor });
        var text = new Text();
        new GameObject("Score", text, new score { scoretext = text });
        var gameover = new GameObject("Game Over", new Restart(), new Quit());
        // While inactive, its components are skipped by Object.All until something reactivates it.
        gameover.SetActive(false);
        new GameObject("Game Manager", new GameManager { gameoverUI = gameover, autospawnscript = spawner });
    }
}
