// Plays the scene as the Unity editor would, from lines of standard input.
using System;
using System.Linq;
using UnityEditor;
using UnityEngine;

var player = new PlayerController { gameObject = new() { transform = { position = new(0, 0.5f, 0) } }, rb = new(), score = new(),
    prefab = new() { tag = "Obstacle" } };
var ball = player.transform;
player.SendMessage("Start");
Time.deltaTime = 1 / 60f;
// The query is lazy, so each use rescans the scene, seeing newly spawned objects and skipping
// deactivated ones.
var pickups = GameObject.scene.Where(pickup => pickup.activeSelf);
string line;
while (EditorApplication.isPlaying && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.held.Clear();
    // Every word but the last names an arrow, so "Up Left 30" holds UpArrow and LeftArrow for 30
    // frames.
    foreach (var word in words[..^1]) Input.held.Add(Enum.Parse<KeyCode>(word + "Arrow"));
    // Stops partway through a line once the game clears isPlaying.
    for (int frame = int.Parse(words[^1]); frame > 0 && EditorApplication.isPlaying; frame--)
    {
        player.SendMessage("Update");
        // The stub Rigidbody only keeps velocity, so the ball moves here by velocity times 1/60
        // second each frame.
        ball.position += player.rb.velocity * Time.deltaTime;
        foreach (var pickup in pickups.Where(pickup => Vector3.Distance(pickup.transform.position, ball.position) < 1))
            player.SendMessage("OnTriggerEnter", new Collider { gameObject = pickup });
    }
    Console.WriteLine($"{player.score.text} ball {ball.position} pickups {string.Join(" ", pickups.Select(pickup => pickup.transform.position))}");
}
