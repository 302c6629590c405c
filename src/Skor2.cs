/*
 * Every frame, rewrites a TextMesh with the saved player name and the "Score1" value, joined by "
 * : ".
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Skor2 : MonoBehaviour
{
    public TextMesh textnya;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        textnya.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(PlayerPrefs.GetString("PlayerName"), " : "), PlayerPrefs.GetInt("Score1"));
    }

    public virtual void Main()
    {
    }
}
