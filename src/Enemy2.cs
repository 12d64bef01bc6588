/*
 * Moves the enemy toward the player in bursts on the ground plane while the game is running. It
 * turns the enemy to face the player every frame, and ends the game once the enemy is within 1.2
 * units.
 */
using UnityEngine;

public class Enemy2 : MonoBehaviour
{
    private float speed;
    private int stutter;

    public static Enemy2 Attach(GameObject go, float speed)
    {
        Enemy2 enemy = go.AddComponent<Enemy2>();
        enemy.speed = speed;
        return enemy;
    }

    private void Update()
    {
        if (!DSM.GameRunning.bValue)
        {
            return;
        }

        Vector3 toPlayer = TwinStickGameManager.I.PlayerPosition - transform.position;
        if (toPlayer.magnitude < 1.2f)
        {
            TwinStickGameManager.I.GameOver();
        }

        // Atan2(x, z) gives the yaw about Y measured from +Z, so the enemy always faces the
        // player, even on frames it waits.
        float heading = Mathf.Rad2Deg * Mathf.Atan2(toPlayer.x, toPlayer.z);
        transform.rotation = Quaternion.Euler(0f, heading, 0f);

        if (stutter > 0)
        {
            stutter--;
            return;
        }

        // After each move, the enemy waits this many frames (4 to 9). The step is scaled by the
        // same count, so a count of 6 moves speed*6*deltaTime at once and then holds still for 6
        // frames.
        stutter = UnityEngine.Random.Range(4, 10);
        Vector3 step = toPlayer.normalized * speed * stutter;
        Vector3 position = transform.position;
        position += step * Time.deltaTime;
        // Flattening Y keeps the enemy on the ground even when the player's position has height.
        position.y = 0f;
        transform.position = position;
    }
}
