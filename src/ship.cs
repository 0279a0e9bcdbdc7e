/*
 * Moves the ship sideways with the D and A keys through physics forces, and ends the game when it
 * hits a collider tagged Meteorstone.
 */
using UnityEngine;

public class ship : MonoBehaviour
{
    public Rigidbody rb;
    public float move = 500f; //speed

    void FixedUpdate()
    {
        rb.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezeRotationY;

        if (Input.GetKey("d"))
        {
            // Inside FixedUpdate deltaTime equals the fixed step, so at the default 0.02 s each
            // step adds 10 units/s of velocity.
            rb.AddForce(move * Time.deltaTime, 0, 0, ForceMode.VelocityChange);
        }

        if (Input.GetKey("a"))
        {
            rb.AddForce(-move * Time.deltaTime, 0, 0, ForceMode.VelocityChange);

        }
    }
    void OnCollisionEnter(Collision collide)
    {
        if (collide.collider.tag == "Meteorstone")
        {
            FindObjectOfType<GameManager>().Endgame();
        }

    }
}
