/*
 * Keeps a spawn count in PlayerPrefs under key; Refresh2s spawns that many prefab copies at
 * spawnPoint under game, and AddNumberOf2s raises and saves the count.
 */
using UnityEngine;

public class Spawner2t : MonoBehaviour
{
    public GameObject playerPrefab;
    public Transform spawnPoint;
    public int numbersof;
    public GameObject game;
    public string key;
  void Update()
    {
        // Reloaded each frame, so edits to numbersof that were not saved under key do not last.
        numbersof = PlayerPrefs.GetInt(key, 0);
    }
    public void Refresh2s()
    {
        numbersof = PlayerPrefs.GetInt(key, 0);

        // Spawn the player based on the stored number
        for (int i = 0; i < numbersof; i++)
        {
            Instantiate(playerPrefab, spawnPoint.position, Quaternion.identity, game.transform);
        }
    }

    public void AddNumberOf2s(int unitsToAdd)
    {
        numbersof += unitsToAdd;
        PlayerPrefs.SetInt(key, numbersof);
        PlayerPrefs.Save();
    }
}
