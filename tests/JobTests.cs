/*
 * Drives each script frame by frame through the engine classes and checks what it shows, which
 * level it asks for, what it saves, and what it spawns. The constructor resets all shared static
 * state, because xUnit makes a new instance for every test. It captures console output, clears the
 * requested level and the list of made objects, and seeds the prefs with a name and a score. Each
 * test wires a script's fields by hand, then calls Update, Awake, OnMouseDown or OnCollisionEnter
 * directly, as the engine would.
 */
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts share the stand-in engine's static state.
public class JobTests
{
    /// <summary>
    /// Receives Console output, so messages from Debug.Log can be compared as text.
    /// </summary>
    StringWriter log = new();

    public JobTests()
    {
        System.Console.SetOut(log);
        Application.level = null;
        Object.made.Clear();
        // Each Update counts as 1.5 s. The question clock therefore times out on the third call,
        // after 4.5 s.
        Time.deltaTime = 1.5f;
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("PlayerName", "Ali");
        PlayerPrefs.SetInt("Score1", 7);
    }

    static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void GameClockShowsMinutesAndSecondsAndEndsAtZero()
    {
        Countdown_2 clock = Make<Countdown_2>();
        clock.gText = Make<GUIText>();
        // 76.9 less one 1.5 s frame is 75.4 s, which is expected to read 1:15, with the fraction
        // dropped.
        clock.timer = 76.9f;
        clock.Update();
        Assert.Equal("1:15", clock.gText.text);
        Assert.Null(Application.level);
        // One frame takes 1 s below zero; the text is expected to stop at 0:0 rather than go
        // negative.
        clock.timer = 1;
        clock.Update();
        Assert.Equal("0:0", clock.gText.text);
        Assert.Equal("Game Over_2", Application.level);
    }

    [Fact]
    public void QuestionClockShowsTimeLeftThenTimesOut()
    {
        Time_out clock = Make<Time_out>();
        clock.textnya = Make<TextMesh>();
        clock.Update();
        Assert.Equal("waktumu: 0:2", clock.textnya.text);
        clock.Update();
        Assert.Null(Application.level);
        clock.Update();
        Assert.Equal("waktu habis", Application.level);
        Assert.Equal("time out\n", log.ToString());
    }

    [Fact]
    public void OpeningScreenLoadsTheMenu()
    {
        TimeOutfirst opening = Make<TimeOutfirst>();
        opening.Update();
        Assert.Null(Application.level);
        opening.Update();
        Assert.Equal("menu", Application.level);
        Assert.Equal("time out first\n", log.ToString());
    }

    [Fact]
    public void RoundStartLoadsAQuestionAndResetsNameAndScore()
    {
        Countdown_Time_1 start = Make<Countdown_Time_1>();
        start.Update();
        Assert.Null(Application.level);
        start.Update();
        // The level is an int index here, so the cast needs LoadLevel(int); the bounds 7 and 43
        // are inclusive.
        Assert.InRange((int) Application.level, 7, 43);
        // The seeded "Ali" and 7 are expected to be overwritten.
        Assert.Equal("Skormu: ", PlayerPrefs.GetString("PlayerName"));
        Assert.Equal(0, PlayerPrefs.GetInt("Score1"));
    }

    [Fact]
    public void CorrectAnswerLoadsAQuestionAndKeepsTheScore()
    {
        Countdown_benar correct = Make<Countdown_benar>();
        correct.Update();
        Assert.Null(Application.level);
        correct.Update();
        Assert.InRange((int) Application.level, 7, 43);
        Assert.Equal(7, PlayerPrefs.GetInt("Score1"));
        // This script logs the same message as the question clock.
        Assert.Equal("time out\n", log.ToString());
    }

    [Fact]
    public void ScoreOnATextMesh()
    {
        Skor2 score = Make<Skor2>();
        score.textnya = Make<TextMesh>();
        score.Update();
        Assert.Equal("Ali : 7", score.textnya.text);
    }

    [Fact]
    public void ScoreOnAGUIText()
    {
        skor score = Make<skor>();
        score.MyGUI = Make<GUIText>();
        score.Update();
        Assert.Equal("Ali : 7", score.MyGUI.text);
    }

    [Fact]
    public void HighScoreKeepsTheScoreAndAClickDeletesEveryKey()
    {
        HighScore board = Make<HighScore>();
        board.textnya = Make<TextMesh>();
        board.Awake();
        Assert.Equal("Skornya: 7", board.textnya.text);
        // Update must leave the saved score alone.
        board.Update();
        Assert.Equal(7, PlayerPrefs.GetInt("Score1"));
        board.OnMouseDown();
        Assert.Equal("Skornya: 0", board.textnya.text);
        // After DeleteAll, the getters fall back to their defaults: "" and 0.
        Assert.Equal("", PlayerPrefs.GetString("PlayerName"));
        Assert.Equal("deleted\n", log.ToString());
    }

    [Fact]
    public void GunShootsAlongItsFacingWhenFire1IsPressed()
    {
        Collider player = Make<Collider>();
        Peluru gun = Make<Peluru>();
        gun.transform.parent = player.transform;
        gun.transform.position = new Vector3(1, 2, 3);
        // A quarter turn about y, so the gun's forward becomes (1,0,0).
        gun.transform.rotation = Quaternion.FromToRotation(new Vector3(0, 0, 1), new Vector3(1, 0, 0));
        gun.peluru = Make<Rigidbody>();
        gun.peluru.gameObject.AddComponent<Collider>();
        // GetButtonDown only matches the exact name stored here, so null means no press.
        Input.buttonDown = null;
        gun.Update();
        Assert.Empty(Object.made);
        Input.buttonDown = "Fire1";
        gun.Update();
        Rigidbody shot = (Rigidbody) Assert.Single(Object.made);
        Assert.Equal("(1.00, 2.00, 3.00)", shot.transform.position.ToString());
        Assert.Equal(gun.transform.rotation, shot.transform.rotation);
        // A speed of 20 along the gun's facing.
        Assert.Equal("(20.00, 0.00, 0.00)", shot.velocity.ToString());
        // The player is the gun's root through the parent set above; only its collider is expected
        // in the shot's ignored list.
        Assert.Equal(player, Assert.Single(shot.collider.ignored));
    }

    [Fact]
    public void HitSpawnsTheExplosionFacingTheNormalAndDestroysTheShot()
    {
        Ledakan shot = Make<Ledakan>();
        shot.ledakan = new GameObject();
        ContactPoint contact = new() { point = new Vector3(1, 0, 2), normal = new Vector3(0, 0, -1) };
        // A second contact at the origin checks that only the first contact is used: exactly one
        // explosion, placed at the first point.
        shot.OnCollisionEnter(new Collision { contacts = new[] { contact, new ContactPoint() } });
        Transform explosion = ((GameObject) Assert.Single(Object.made)).transform;
        Assert.Equal("(1.00, 0.00, 2.00)", explosion.position.ToString());
        // The explosion's up axis is expected to point along the contact normal.
        Assert.Equal("(0.00, 0.00, -1.00)", (explosion.rotation * Vector3.up).ToString());
        Assert.True(shot.gameObject.destroyed);
    }
}
