// The start: it plays the engine's part.
using UnityEngine;
using UnityEngine.UI;

// One frame per input line; the loop ends when ReadLine returns null at end of input.
Level level = new Level();
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine(level.Frame(line));
}

public class Level
{
    public GameObject player;
    public playerevent events;
    public kamera cam;
    public moving platform;
    public score board;
    /// <summary>
    /// The four roots that get Update each frame, in this order.
    /// </summary>
    GameObject[] objects;

    public Level()
    {
        Build();
    }

    void Build()
    {
        player = new GameObject("player");
        player.transform.position = new Vector3(0, 1, 0);
        player.AddComponent<AudioSource>();
        events = player.AddComponent<playerevent>();
        events.tuff = player.transform;
        events.rb = player.AddComponent<Rigidbody>();
        // Vector3 is a struct, so the respawn point starts as a copy of the start position, (0, 1,
        // 0).
        events.transforms = player.transform.position;
        // Checkpoints along z, set by name as the inspector does.
        for (int i = 1; i <= 5; i++)
        {
            // Needs public fields transforms1 to transforms5, else GetField gives null and
            // SetValue throws; checkpoint 3 is (0, 1, 30).
            typeof(playerevent).GetField("transforms" + i).SetValue(events, new Vector3(0, 1, 10 * i));
        }
        events.aud = new AudioClip();
        events.voll = 0.5f;
        player.AddComponent<playercollision>().movement = events;
        GameObject camera = new GameObject("camera");
        cam = camera.AddComponent<kamera>();
        cam.player = player.transform;
        cam.offset = new Vector3(0, 3, -10);
        GameObject plat = new GameObject("platform");
        platform = plat.AddComponent<moving>();
        platform.tuff = plat.transform;
        platform.van = new Vector3(-1, 0, 0);
        platform.hog = new Vector3(1, 0, 0);
        platform.st = new Vector3(1, 0, 0);
        GameObject scoring = new GameObject("score");
        board = scoring.AddComponent<score>();
        board.player = player.transform;
        board.scoretxt = new Text { text = "0" };
        board.play = scoring.AddComponent<AudioSource>();
        objects = new[] { player, camera, plat, scoring };
    }

    /// <summary>
    /// Each word counts as a held key; mouse= amounts add up, so "mouse=1 mouse=0.5" gives 1.5.
    /// </summary>
    public string Frame(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Input.keys = new HashSet<string>(words);
        Input.mouseX = words.Where(w => w.StartsWith("mouse=")).Sum(w => float.Parse(w[6..]));
        player.SendMessage("FixedUpdate");
        // Rigidbody here has no physics step, so the move is applied after FixedUpdate: velocity
        // (0, 0, 5) moves z by 0.1.
        player.transform.position += events.rb.velocity * Time.fixedDeltaTime;
        foreach (string w in words.Where(w => w.StartsWith("touch=")))
        {
            // touch=carpet1 makes an object named and tagged carpet1; it is not kept in objects,
            // so it gets no Update.
            GameObject other = new GameObject(w[6..], w[6..]);
            player.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
        }
        foreach (GameObject o in objects)
        {
            o.SendMessage("Update");
        }
        // Only a request for level 0 rebuilds; clearing it first keeps the next frame from
        // building again.
        if (Application.levelAsked == 0)
        {
            Application.levelAsked = null;
            Build();
        }
        return $"player {player.transform.position} respawn {events.transforms} sound {player.GetComponent<AudioSource>().isPlaying} "
            + $"camera {cam.transform.position} platform {platform.tuff.position.x} score {board.scoretxt.text} pitch {board.play.pitch}";
    }
}
