/*
 * Moves and spins the object along its local x axis at speed units per second and destroys it dest
 * seconds later.
 */
using UnityEngine;

public class glolespeed : MonoBehaviour
{
    public float dest = 10f;
    public float speed = 10f;
    void Update()
    {
        transform.Translate(Vector2.right * speed * Time.deltaTime);
        transform.Rotate(Vector2.right * speed * Time.deltaTime);
        Destroy(gameObject, dest);
    }
}
