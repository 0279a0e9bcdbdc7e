using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    public Text scoretext;
    public float timer;

    // Update is called once per frame
    void Update()
    {
        // Adds a fixed step per frame, so the score grows faster at higher frame rates.
        timer = timer + 0.1f;
        scoretext.text = timer.ToString("0");
    }
}
