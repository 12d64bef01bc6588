/*
 * Destroys its GameObject once roughly ageLimit seconds of frame time have passed since Start.
 */
using UnityEngine;
using System.Collections;

public class TTL : MonoBehaviour
{
    public float ageLimit = 2f;

    public static TTL Attach(GameObject go, float ageLimit = 2)
    {
        TTL ttl = go.AddComponent<TTL>();
        ttl.ageLimit = ageLimit;
        return ttl;
    }

    IEnumerator Start()
    {
        // Age is summed from frame deltas, so the lifetime follows Time.timeScale.
        for (float age = 0; age < ageLimit; age += Time.deltaTime)
            yield return null;

        Destroy(gameObject);
    }
}
