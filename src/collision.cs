/*
 * On contact, destroys the other object if its collider is named Spaceship, or destroys itself
 * when hitting one named Block.
 */
using UnityEngine;


public class collision : MonoBehaviour
{

    void OnCollisionEnter(Collision collisionInfo)
    {
        if (collisionInfo.collider.name == "Spaceship")
        {
            Destroy(collisionInfo.gameObject);
        }
        if (collisionInfo.collider.name == "Block")
        {
            Destroy(this.gameObject);
        }
    }
}
