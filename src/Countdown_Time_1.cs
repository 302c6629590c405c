/*
 * After three seconds, loads a random scene and resets the saved player name and score.
 */
using System;
using UnityEngine;

[Serializable]
public class Countdown_Time_1 : MonoBehaviour
{
    public float timer;

    public Countdown_Time_1()
    {
        timer = 3;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0.0)
        {
            timer = 0;
            // The integer overload excludes the upper bound, so the scene index is 7 through 43.
            Application.LoadLevel(UnityEngine.Random.Range(7, 44));
            PlayerPrefs.SetString("PlayerName", "Skormu: ");
            PlayerPrefs.SetInt("Score1", 0);
        }
    }

    public virtual void Main()
    {
    }
}
