using UnityEngine;

/// <summary>
/// Holds one Inspector string, sada. The component does nothing else.
/// </summary>
public class retr : MonoBehaviour
{
   public string sada;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
