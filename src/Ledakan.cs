/*
 * On collision, spawns the explosion prefab at the first contact point, then destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class Ledakan : MonoBehaviour
{
    public GameObject ledakan;

    public virtual void OnCollisionEnter(Collision collision)
    {
        ContactPoint contactPoint = collision.contacts[0];
        // Aligns the prefab's up axis with the surface normal.
        Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contactPoint.normal);
        UnityEngine.Object.Instantiate(ledakan, contactPoint.point, rotation);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
