/*
 * Spawns copies of playerPrefab at spawnPoint, parented under game, driven by a unit count saved
 * under the PlayerPrefs key named in key.
 */
using UnityEngine;
using UnityEngine.UI;

public class inter600 : MonoBehaviour
{
    public GameObject playerPrefab;
    public Transform spawnPoint;
    public int numbersof = 0;

    public GameObject game;

    public string key;


    private void Update()
    {
        // The count is reloaded each frame, so Refresh2s spawns the count that was last saved.
        numbersof = PlayerPrefs.GetInt(key, 0);
    }

    public void Refresh2s()
    {
        // Example: a saved count of 3 places three copies at the same position.
        for (int a = 0; a < numbersof; a++)
        {
            Instantiate(playerPrefab, spawnPoint.position, Quaternion.identity, game.transform);
        }

    }

    public void AddNumberOf2s(int unitsToAdd)
    {
        numbersof += unitsToAdd;
        PlayerPrefs.SetInt(key, numbersof);
        PlayerPrefs.Save();


        // Always spawns exactly one unit, whatever unitsToAdd is.
        for (int a = 0; a < 1; a++)
        {
            Instantiate(playerPrefab, spawnPoint.position, Quaternion.identity, game.transform);
        }
    }




}
