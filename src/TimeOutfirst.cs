/*
 * Waits 2.2 seconds, then loads the "menu" scene and logs a message.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeOutfirst : MonoBehaviour
{
    public float timer;

    public TimeOutfirst()
    {
        timer = 2.2f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        // The timer stays at or below zero, so this repeats every frame.
        if (timer <= 0.0)
        {
            timer = 0;
            Application.LoadLevel("menu");
            Debug.Log("time out first");
        }
    }

    public virtual void Main()
    {
    }
}
