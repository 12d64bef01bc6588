/*
 * Spawns copies of a prefab at spawnPoint under game's transform, with the count kept in
 * PlayerPrefs under key. Update reloads the count every frame. Refresh spawns that many copies,
 * and AddNumberOf saves the raised count but spawns only one.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
   public GameObject playerPrefab; // پلیر پری فب را به اینجا عبور دهید
    public Transform spawnPoint;
    public int numbersof;
    public GameObject game;
    public string key;
    private void Update()
    {
        numbersof = PlayerPrefs.GetInt(key, 0);
    }

  

    public void Refresh()
    {
        

        for (int i = 0; i < numbersof; i++)
        {
            Instantiate(playerPrefab, spawnPoint.position, Quaternion.identity , game.transform);

        }

    }

    public void AddNumberOf(int unitsToAdd)
    {
        numbersof = numbersof + unitsToAdd;
        PlayerPrefs.SetInt(key, numbersof);
        PlayerPrefs.Save();
        


        // Runs exactly once, whatever unitsToAdd is.
        for (int i = 0; i < 1; i++)
        {
            Instantiate(playerPrefab, spawnPoint.position, Quaternion.identity , game.transform);
   
        }

    }
    

    

    

    
}
