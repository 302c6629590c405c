// Does the engine's part on the stand-in in stubs/: makes, fills and calls each script.
using System;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Each component gets its own new GameObject, so it has a Transform of its own and a
    /// gameObject to add further parts to.
    /// </summary>
    static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    // Frames of a second until the script asks for a level.
    static void Countdown(Action update, Func<string> shown = null)
    {
        // The initializer clears a level left by the previous script. After each update the loop
        // prints the shown text, or nothing when none is given. It stops only once update calls
        // LoadLevel.
        for (Application.level = null; Application.level == null; Console.Write(shown == null ? "" : shown() + "\n"))
            update();
        // update.Target is the script instance, so its class name tells which script asked for the
        // level.
        Console.WriteLine(update.Target.GetType().Name + " loads level " + Application.level);
    }

    static void Main()
    {
        // With one second per frame, each pass of Countdown stands for one second.
        Time.deltaTime = 1;
        Countdown_2 game = Make<Countdown_2>();
        game.gText = Make<GUIText>();
        Countdown(game.Update, () => game.gText.text);
        Time_out question = Make<Time_out>();
        question.textnya = Make<TextMesh>();
        Countdown(question.Update, () => question.textnya.text);
        Countdown(Make<TimeOutfirst>().Update);
        Countdown(Make<Countdown_benar>().Update);
        Countdown(Make<Countdown_Time_1>().Update);

        PlayerPrefs.SetString("PlayerName", "Ali");
        PlayerPrefs.SetInt("Score1", 7);
        Skor2 score = Make<Skor2>();
        score.textnya = Make<TextMesh>();
        score.Update();
        skor scoreGui = Make<skor>();
        scoreGui.MyGUI = Make<GUIText>();
        scoreGui.Update();
        HighScore board = Make<HighScore>();
        board.textnya = Make<TextMesh>();
        board.Awake();
        Console.WriteLine(score.textnya.text + "\n" + scoreGui.MyGUI.text + "\n" + board.textnya.text);
        // The click deletes every saved key, so the text printed next shows a score of 0.
        board.OnMouseDown();
        Console.WriteLine(board.textnya.text);

        Collider player = Make<Collider>();
        Peluru gun = Make<Peluru>();
        gun.transform.parent = player.transform;
        // Turns forward (0,0,1) 45 degrees about y, toward (1,0,1).
        gun.transform.rotation = Quaternion.FromToRotation(new Vector3(0, 0, 1), new Vector3(1, 0, 1));
        gun.peluru = Make<Rigidbody>();
        gun.peluru.gameObject.AddComponent<Collider>();
        Input.buttonDown = "Fire1";
        gun.Update();
        // Instantiate returns the matching component of the copy when given a component, hence the
        // Rigidbody cast; the shot is the first copy made.
        Rigidbody shot = (Rigidbody) UnityEngine.Object.made[0];
        Console.WriteLine("shot at " + shot.transform.position + " moving " + shot.velocity);

        Ledakan hit = Make<Ledakan>();
        hit.ledakan = new GameObject();
        hit.OnCollisionEnter(new Collision
            { contacts = new[] { new ContactPoint { point = new Vector3(3, 0, 4), normal = new Vector3(1, 1, 0) } } });
        // The explosion was made from a GameObject, so the copy itself comes back, at index 1
        // after the shot.
        Transform explosion = ((GameObject) UnityEngine.Object.made[1]).transform;
        Console.WriteLine("explosion at " + explosion.position + ", up axis " + explosion.rotation * Vector3.up
            + ", shot destroyed: " + hit.gameObject.destroyed);
    }
}
