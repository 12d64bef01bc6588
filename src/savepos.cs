/*
 * Saves a GameObject's world position to a JSON file and restores it on start. Start builds the
 * path and loads any existing file before the first Update. Update then rewrites the file every
 * frame through SavePosition, so the file holds the latest frame's position.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// Serializable so its three public floats can be stored as plain fields.
/// </summary>
[System.Serializable]
public class PlayerPositionDataa
{
    public float x;
    public float y;
    public float z;

    public PlayerPositionDataa(Vector3 position)
    {
        x = position.x;
        y = position.y;
        z = position.z;
    }
}

public class savepos : MonoBehaviour
{
    private string filePath;
    public string address;

    void Start()
    {
        // Plain concatenation adds no separator, so address must begin with one.
        filePath = Application.persistentDataPath + address;

        if (File.Exists(filePath))
        {
            LoadPosition();
        }
    }

    void Update()  
    {
        SavePosition();
    }

    public void SavePosition()
    {
        PlayerPositionData positionData = new PlayerPositionData(transform.position);

        string json = JsonUtility.ToJson(positionData);

        File.WriteAllText(filePath, json);
    }

    public void LoadPosition()
    {
        string json = File.ReadAllText(filePath);

        PlayerPositionData positionData = JsonUtility.FromJson<PlayerPositionData>(json);
        transform.position = new Vector3(positionData.x, positionData.y, positionData.z);
    }
}
