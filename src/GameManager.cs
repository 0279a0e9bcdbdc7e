/*
 * Ends the game by showing the game-over UI and removing the meteor spawner component.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public GameObject gameoverUI;
    public GameObject autospawnscript;
    public void Endgame()
    {
        Debug.Log("GameOver");
        gameoverUI.SetActive(true);
        Destroy(autospawnscript.GetComponent<spawnmeteor>());
    }
}
