using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
public class InternetCheck : MonoBehaviour
{
    public GameObject a1;
    // نشانی سرور که می‌خواهید اتصال اینترنت را با آن چک کنید
    public string checkUrl = "http://connectivity.example/";
    void Start()
    {
        // شروع چک کردن اتصال اینترنت به صورت آسنکرون
        StartCoroutine(CheckInternetConnection());
    }
    IEnumerator CheckInternetConnection()
    {
        // A HEAD request checks reachability without downloading a body.
        UnityWebRequest request = new UnityWebRequest(checkUrl);
        request.method = UnityWebRequest.kHttpVerbHEAD;
        yield return request.SendWebRequest();
        // a1 is only ever turned on here; a failed check leaves it in whatever state it already
        // had.
        if (request.result == UnityWebRequest.Result.Success)
        {
            // اگر درخواست با موفقیت انجام شود، اتصال اینترنت وجود دارد
            a1.SetActive(true);
        }
        else
        {
            Debug.Log("اتصال اینترنت برقرار نیست.");
        }
    }
}
