/*
 * Spawns a meteor every respawntime seconds at a random x across the camera's view and above its
 * top, until the component is removed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spawnmeteor : MonoBehaviour
{
    public float respawntime = 1.0f;
    public GameObject meteorprefab;
    public Vector2 screenBounds;

    // Start is called before the first frame update
    void Start()
    {
        // Gives the world x and y of the view's top-right corner.
        screenBounds = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width, Screen.height, Camera.main.transform.position.z + 1));
        StartCoroutine(meteorwave());
    }


    public void spawn()
    {


        GameObject meteor = Instantiate(meteorprefab);
        meteor.transform.position = new Vector3(Random.Range(-screenBounds.x, screenBounds.x), screenBounds.y * 2, -2f);

    }



    IEnumerator meteorwave()
    {
        while (true)
        {
            // The first meteor appears after one wait, not at start.
            yield return new WaitForSeconds(respawntime);
            spawn();
        }
    }

}
