/*
 * On start, sends one request to serverToPing and shows npctrue only when the request ends in a
 * connection error.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class shopnet2 : MonoBehaviour
{

    public bool isConnected;
    public string serverToPing = "http://www.google.com"; // آدرس سرور مورد نظر برای پینگ

    public GameObject npctrue;

    IEnumerator Start()
    {
        UnityWebRequest request = new UnityWebRequest(serverToPing);
        yield return request.SendWebRequest();

        // Any other result, including a protocol error, takes the else branch and hides npctrue.
        if (request.result == UnityWebRequest.Result.ConnectionError)
        {
            npctrue.SetActive(true);

            Debug.Log("Error: " + request.error);
        }
        else
        {
            Debug.Log("connecteddddddddddddddddddddddd " + request.error);

            npctrue.SetActive(false);
        }
    }

}
