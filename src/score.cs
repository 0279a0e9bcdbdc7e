using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    public Text scoretext;
    public float timer;

    // Update is called once per frame
    void Update()
    {
        // Adds five points a second, whatever the frame rate.
        timer = timer + 5 * Time.deltaTime;
        scoretext.text = timer.ToString("0");
    }
}
