/*
 * Keeps this object's position in a JSON file. Start restores it once if the file exists, and
 * Update rewrites the file every frame, so the file holds the latest position.
 */
using UnityEngine;
using System.IO;

public class SaveLoadPlayerPosition : MonoBehaviour
{
    private string filePath;

    void Start()
    {
        filePath = Application.persistentDataPath + "/playerPosition.json";
        if (File.Exists(filePath))
        {
            LoadPosition();
        }
    }

    void Update()
    {
        // در هر فریم موقعیت بازیکن را ذخیره کنید
        SavePosition();
    }

    public void SavePosition()
    {
        // A position of (1, 2, 3) is stored with x 1, y 2 and z 3.
        string json = JsonUtility.ToJson(new PlayerPositionData(transform.position));
        File.WriteAllText(filePath, json);
    }

    public void LoadPosition()
    {
        string json = File.ReadAllText(filePath);
        PlayerPositionData data = JsonUtility.FromJson<PlayerPositionData>(json);
        transform.position = new Vector3(data.x, data.y, data.z);
    }
}

/// <summary>
/// Being Serializable with public fields is what lets JsonUtility write and read x, y and z.
/// </summary>
[System.Serializable]
public class PlayerPositionData
{
    public float x;
    public float y;
    public float z;

    public PlayerPositionData(Vector3 position)
    {
        x = position.x;
        y = position.y;
        z = position.z;
    }
}
