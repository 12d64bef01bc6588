/*
 * A MonoBehaviour whose Start and Update bodies are empty, so it does nothing.
 */
using UnityEngine;

public class save3 : MonoBehaviour
{
    void Start()
    {
                    
    }

    void Update()
    {
        
    }
}
