/*
 * Waits two seconds, then loads a random scene and logs a message.
 */
using System;
using UnityEngine;

[Serializable]
public class Countdown_benar : MonoBehaviour
{
    public float timer;

    public Countdown_benar()
    {
        timer = 2;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0.0)
        {
            timer = 0;
            // The scene index runs from 7 to 43, because the integer Range excludes 44.
            Application.LoadLevel(UnityEngine.Random.Range(7, 44));
            Debug.Log("time out");
        }
    }

    public virtual void Main()
    {
    }
}
