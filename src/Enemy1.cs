/*
 * Chases the player across the ground plane in short random bursts, and ends the game once it
 * comes within 1.2 units.
 */
using UnityEngine;

public class Enemy1 : MonoBehaviour
{
    public static Enemy1 Attach(GameObject go, float speed)
    {
        Enemy1 mover = go.AddComponent<Enemy1>();
        mover.speed = speed;
        return mover;
    }

    float speed;
    int stutter;

    void Update()
    {
        if (!DSM.GameRunning.bValue)
            return;

        Vector3 toPlayer = TwinStickGameManager.I.PlayerPosition - transform.position;

        // if player hit
        if (toPlayer.magnitude < 1.2f)
            TwinStickGameManager.I.GameOver();

        // Rotate towards player
        float yAngle = Mathf.Rad2Deg * Mathf.Atan2(toPlayer.x, toPlayer.z);
        // The enemy turns to face the player on every frame, including the frames when it waits.
        transform.rotation = Quaternion.Euler(0, yAngle, 0);

        // After each moving frame the enemy waits 4 to 9 frames, and that one move is scaled by
        // the same count. With stutter 6 it jumps 6×speed×deltaTime and then rests 6 frames, so
        // its average pace stays near speed.
        if (stutter > 0)
        {
            stutter--;
            return;
        }

        stutter = UnityEngine.Random.Range(4, 10);
        Vector3 velocity = toPlayer.normalized * speed * stutter;

        //move towards player
        Vector3 p = transform.position;
        p += velocity * Time.deltaTime;
        p.y = 0;
        transform.position = p;
    }
}
