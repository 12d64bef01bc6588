using UnityEngine;

/// <summary>
/// The twin-stick game's manager: the enemies chase the player's position it gives, and reaching
/// the player ends the game through it.
/// </summary>
public class TwinStickGameManager : MonoBehaviour
{
    public static TwinStickGameManager I;

    public Transform player;

    public Vector3 PlayerPosition
    {
        get { return player.position; }
    }

    void Awake()
    {
        I = this;
    }

    /// <summary>
    /// GameRunning turns false, so every enemy stops on its next Update.
    /// </summary>
    public void GameOver()
    {
        DSM.GameRunning.bValue = false;
    }
}
