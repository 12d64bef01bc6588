/*
 * On start, sends one request to serverToPing and shows npctrue unless the request ends in a
 * connection error, which hides it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class shopnet : MonoBehaviour
{
    public bool isConnected;
    public string serverToPing = "http://www.google.com"; // آدرس سرور مورد نظر برای پینگ

    public GameObject npctrue;

    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();
        
        // Only ConnectionError hides the object; a protocol or data-processing error still takes
        // the else branch and shows it.
        if (request.result == UnityWebRequest.Result.ConnectionError)
        {
            npctrue.SetActive(false);
            
            Debug.Log("Error: " + request.error);
        }
        else
        {
            Debug.Log("connecteddddddddddddddddddddddd " + request.error);
          
            npctrue.SetActive(true);
        }
    }
}
