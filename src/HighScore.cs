/*
 * Shows the saved "Score1" value on a TextMesh when the object wakes, and clears every PlayerPrefs
 * key when the object is clicked.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class HighScore : MonoBehaviour
{
    public TextMesh textnya;
    private int top;

    public virtual void Awake()
    {
        textnya.text = RuntimeServices.op_Addition("Skornya: ", PlayerPrefs.GetInt("Score1"));
    }

    public virtual void OnMouseDown()
    {
        // Every key is wiped, not only the score, so "PlayerName" is removed as well.
        PlayerPrefs.DeleteAll();
        Debug.Log("deleted");
        textnya.text = "Skornya: 0";
    }

    public virtual void Update()
    {
        if (top > PlayerPrefs.GetInt("Score1"))
        {
            PlayerPrefs.SetInt("Score1", top);
        }
    }

    public virtual void Main()
    {
    }
}
