/*
 * Each Fire1 press spawns a copy of the bullet rigidbody here and launches it forward.
 */
using System;
using UnityEngine;

[Serializable]
public class Peluru : MonoBehaviour
{
    public Rigidbody peluru;
    public int kecepatan;

    public Peluru()
    {
        kecepatan = 20;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1"))
        {
            Rigidbody shot = (Rigidbody) UnityEngine.Object.Instantiate(peluru, transform.position, transform.rotation);
            shot.velocity = transform.TransformDirection(new Vector3(0, 0, kecepatan));
            // Keeps the new shot from colliding with the root object it spawned from.
            Physics.IgnoreCollision(shot.collider, transform.root.collider);
        }
    }

    public virtual void Main()
    {
    }
}
