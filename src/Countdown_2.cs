/*
 * Counts a timer down from ten seconds, shows it as minutes:seconds in a GUIText, and loads "Game
 * Over_2" at zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Countdown_2 : MonoBehaviour
{
    public float timer;
    public GUIText gText;

    public Countdown_2()
    {
        timer = 10;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (!(timer >= 0))
            timer = 0;
        // Both parts are truncated with no zero padding, so 65.7 seconds left shows "1:5".
        int seconds = (int) (timer % 60);
        int minutes = (int) (timer / 60);
        gText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(minutes, ":"), seconds);
        if (timer <= 0.0)
        {
            timer = 0;
            Application.LoadLevel("Game Over_2");
        }
    }

    public virtual void Main()
    {
    }
}
