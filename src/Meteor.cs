using UnityEngine;

public class Meteor : MonoBehaviour
{
    public float gravity = -0.1f;
    public Rigidbody meteor;
    // Start is called before the first frame update
    void Start()
    {
        meteor.AddForce(0, gravity, 0, ForceMode.VelocityChange);
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y < -4.5)
        {
            Debug.Log("This has to be destroyed");
            Destroy(this.gameObject);

        }
    }
}
