/*
 * Checks the internet checks and the image loader against LocalServer and against a port with
 * nothing listening. Results arrive over several frames, so both tests wait with Host.RunUntil.
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J19 internet checks, J20 online image loader.
public class NetworkTests
{
    [Fact]
    public void ChecksShowTheShopOnlineAndTheNoticeOffline()
    {
        using var server = new LocalServer();
        // A freshly freed port with no listener gives a URL whose requests fail.
        string closed = "http://127.0.0.1:" + LocalServer.FreePort() + "/";
        Scene.Boot();
        // a1 starts hidden, so only a successful check against the server can show it.
        var check = Scene.Add<InternetCheck>(c => { c.checkUrl = server.Url; c.a1.SetActive(false); });
        var shop = Scene.Add<shopnet>(s => s.serverToPing = closed);
        var notice = Scene.Add<shopnet2>(s => { s.serverToPing = closed; s.npctrue.SetActive(false); });
        var missing = Scene.Add<shopnet>(s => { s.serverToPing = server.Url + "missing"; s.npctrue.SetActive(false); });

        // The reachable server shows a1. The closed port hides shopnet's npctrue and shows
        // shopnet2's, and a 404 also counts as offline for shopnet.
        Assert.True(Host.RunUntil(() => check.a1.activeSelf && !shop.npctrue.activeSelf && notice.npctrue.activeSelf && missing.npctrue.activeSelf));
    }

    [Fact]
    public void ImageLoaderPutsTheDownloadedImageOnItsTarget()
    {
        using var server = new LocalServer();
        Scene.Boot();
        var loader = Scene.Add<OnlineImageLoader>(l => l.imageUrl = server.Url + "image.bmp");
        var broken = Scene.Add<OnlineImageLoader>(l => l.imageUrl = server.Url + "missing.png");

        // The wait needs both results: the bitmap set as a sprite, and the PNG's 404 logged as an
        // error.
        Assert.True(Host.RunUntil(() => loader.targetImage.sprite != null && Host.Log.Exists(line => line.StartsWith("Error: Error loading image: HTTP/1.1 404"))));
        // The sprite keeps the served 3 × 2 bitmap's size. The failed loader leaves its sprite
        // null.
        Assert.Equal(3, loader.targetImage.sprite.texture.width);
        Assert.Equal(2f, loader.targetImage.sprite.rect.height);
        Assert.Null(broken.targetImage.sprite);
    }
}
