/*
 * Downloads the image at imageUrl once at startup and shows it on targetImage: Start launches
 * LoadImage, which waits for the request and then either logs an error or turns the texture into a
 * sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class OnlineImageLoader : MonoBehaviour
{
    public string imageUrl = "https://example.com/path/to/your/image.jpg";
    public Image targetImage;

    void Start()
    {
        StartCoroutine(LoadImage());
    }

    IEnumerator LoadImage()
    {
        // ایجاد درخواست برای دریافت تصویر آنلاین
        UnityWebRequest request = UnityWebRequestTexture.GetTexture(imageUrl);
        yield return request.SendWebRequest();

        // On either of these results targetImage keeps the sprite it already had.
        if (request.result == UnityWebRequest.Result.ConnectionError || request.result == UnityWebRequest.Result.ProtocolError)
        {
            Debug.LogError("Error loading image: " + request.error);
        }
        else
        {
            // بارگذاری تصویر
            Texture2D texture = DownloadHandlerTexture.GetContent(request);
            // The rect covers the whole texture, for example Rect(0, 0, 256, 128) for a 256x128
            // image, and the pivot is the centre.
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));

            // اعمال تصویر به عنصر Image
            targetImage.sprite = sprite;
        }
    }
}
