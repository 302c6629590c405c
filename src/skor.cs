/*
 * Every frame, writes the saved player name, " : " and the "Score1" value into a GUIText.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class skor : MonoBehaviour
{
    public GUIText MyGUI;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        MyGUI.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(PlayerPrefs.GetString("PlayerName"), " : "), PlayerPrefs.GetInt("Score1"));
    }

    public virtual void Main()
    {
    }
}
