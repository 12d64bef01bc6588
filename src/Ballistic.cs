/*
 * Moves its GameObject in a straight line every frame at the velocity given when the component is
 * attached.
 */
using UnityEngine;

public class Ballistic : MonoBehaviour
{
    public static Ballistic Attach(GameObject go, Vector3 velocity)
    {
        var ball = go.AddComponent<Ballistic>();
        ball.velocity = velocity;
        return ball;
    }

    Vector3 velocity;

    void Update()
    {
        transform.position += velocity * Time.deltaTime;
    }
}
