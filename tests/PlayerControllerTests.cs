/*
 * Drives PlayerController through its message methods using the stub's shared static keys, clock,
 * scene and play flag, and pins five image-effect enums. The constructor resets that state and
 * sends Start; Frame sets keys and delta time, then sends Update.
 */
using System;
using System.Linq;
using UnityEditor;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class PlayerControllerTests
{
    readonly PlayerController player = new() { gameObject = new(), rb = new(), score = new(), prefab = new() { tag = "Obstacle" } };

    public PlayerControllerTests()
    {
        // xUnit makes a new instance per test but these statics persist, so without this reset,
        // held keys, spawned objects and a finished game would leak between tests.
        Input.held.Clear();
        GameObject.scene.Clear();
        EditorApplication.isPlaying = true;
        player.SendMessage("Start");
    }

    void Frame(float seconds, params KeyCode[] keys)
    {
        // Keys are only added, so they stay held in later frames.
        Input.held.UnionWith(keys);
        Time.deltaTime = seconds;
        player.SendMessage("Update");
    }

    [Fact]
    public void Steering()
    {
        Frame(1, KeyCode.RightArrow, KeyCode.LeftArrow);
        Frame(1, KeyCode.UpArrow);
        Assert.Equal(new Vector3(-0.2f, 0, 0.2f), player.rb.velocity);
        // All four arrows are now held, and the assert expects Up and Down to cancel on z.
        Frame(1, KeyCode.DownArrow);
        Assert.Equal(new Vector3(-0.2f, 0, 0), player.rb.velocity);
    }

    [Fact]
    public void Countdown()
    {
        Frame(0.0167f);
        Assert.Equal("14984", player.score.text);
        // 0.0167 + 14.984 = 15.0007 seconds still shows 0 with play on.
        Frame(14.984f);
        Assert.True(player.score.text == "0" && EditorApplication.isPlaying);
        Frame(0.001f);
        Assert.True(player.score.text == "Game Over!" && !EditorApplication.isPlaying);
    }

    [Fact]
    public void Spawning()
    {
        Frame(10.5f);
        var pickup = Assert.Single(GameObject.scene);
        var position = pickup.transform.position;
        Assert.True(pickup.CompareTag("Obstacle") && Vector3.Abs(position) is { X: <= 4.5f, Y: 1, Z: <= 4.5f });
        Assert.True(Vector3.Distance(position, player.transform.position) >= 2);
        Frame(9.4f);
        Assert.Single(GameObject.scene);
        // These counts put the second spawn between 19.9 and 20.1 seconds.
        Frame(0.2f);
        Assert.Equal(2, GameObject.scene.Count);
    }

    [Fact]
    public void Pickup()
    {
        var wall = new GameObject { tag = "Wall" };
        var obstacle = new GameObject { tag = "Obstacle" };
        foreach (var other in new[] { wall, obstacle }) player.SendMessage("OnTriggerEnter", new Collider { gameObject = other });
        Assert.True(wall.activeSelf && !obstacle.activeSelf);
        Assert.Equal("25000", player.score.text);
        Frame(1, KeyCode.UpArrow);
        // Expects z of 0.4 after the obstacle pickup, against 0.2 after the Up second in Steering.
        Assert.Equal(new Vector3(0, 0, 0.4f), player.rb.velocity);
    }

    [Fact]
    public void ImageEffectModes()
    {
        var modes = new[] { typeof(AAMode), typeof(BloomScreenBlendMode), typeof(HDRBloomMode), typeof(LensflareStyle34), typeof(TweakMode34) };
        Assert.Equal("FXAA2=0 FXAA3Console=1 FXAA1PresetA=2 FXAA1PresetB=3 NFAA=4 SSAA=5 DLAA=6 Screen=0 Add=1 Auto=0 On=1 Off=2 " +
            "Ghosting=0 Anamorphic=1 Combined=2 Basic=0 Complex=1",
            string.Join(" ", modes.SelectMany(mode => Enum.GetValues(mode).Cast<Enum>()).Select(mode => $"{mode}={mode:D}")));
    }
}
