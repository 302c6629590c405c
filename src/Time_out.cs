/*
 * Counts down from four seconds, shows "waktumu: " plus minutes:seconds on a TextMesh, and loads
 * the "waktu habis" scene at zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Time_out : MonoBehaviour
{
    public float timer;
    public TextMesh textnya;

    public Time_out()
    {
        timer = 4;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        // Both parts are truncated toward zero, so 3.9 seconds displays as 0:3 and a slightly
        // negative timer as 0:0.
        int seconds = (int) (timer % 60);
        int minutes = (int) (timer / 60);
        textnya.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("waktumu: ", minutes), ":"), seconds);
        if (timer <= 0.0)
        {
            timer = 0;
            Application.LoadLevel("waktu habis");
            Debug.Log("time out");
        }
    }

    public virtual void Main()
    {
    }
}
