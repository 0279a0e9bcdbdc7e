using UnityEngine;

public class Meteor : MonoBehaviour
{
    public float gravity = -0.1f;
    public Rigidbody meteor;
    // Start is called before the first frame update
    void Start()
    {
        // Start runs once, so this push and the height check happen only at spawn and never
        // afterwards.
        meteor.AddForce(0, gravity, 0, ForceMode.VelocityChange);
        if (transform.position.y < -4.5)
        {
            Debug.Log("This has to be destroyed");
            Destroy(this.gameObject);

        }
    }
}
