/*
 * Runs a loopback HttpListener on a port found by FreePort. A background task started in the
 * constructor answers requests one at a time until Dispose closes the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

/// <summary>
/// An HTTP server on 127.0.0.1 for the web-request jobs: "/" answers 200, "/image.bmp" a 3 x 2
/// bitmap, anything else 404.
/// </summary>
sealed class LocalServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();

    public string Url { get; }

    public LocalServer()
    {
        // HttpListener prefixes must end in a slash.
        Url = "http://127.0.0.1:" + FreePort() + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        Task.Run(Serve);
    }

    /// <summary>A port that nothing listens on.</summary>
    public static int FreePort()
    {
        // Binding to port 0 makes the OS choose an unused port. The probe reads that port and
        // releases it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            // Closing the listener makes the pending wait throw, which ends the loop.
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            string path = context.Request.Url.AbsolutePath;
            byte[] body = path == "/image.bmp" ? Bitmap(3, 2) : new byte[0];
            // An empty body gives 404 unless the path is the root.
            context.Response.StatusCode = path == "/" || body.Length > 0 ? 200 : 404;
            context.Response.OutputStream.Write(body);
            context.Response.Close();
        }
    }

    static byte[] Bitmap(int width, int height)
    {
        // BMP rows are padded to 4 bytes. Width 3 gives 9 bytes, rounded up to 12, so size is the
        // 54-byte header plus 12 × 2 = 78.
        int row = (width * 3 + 3) / 4 * 4, size = 54 + row * height;
        var bmp = new MemoryStream();
        var w = new BinaryWriter(bmp);
        // The 14-byte file header: signature, file size, reserved, and pixel data offset 54.
        w.Write((byte)'B'); w.Write((byte)'M'); w.Write(size); w.Write(0); w.Write(54);
        // The 40-byte info header: its own size, width, height, one plane and 24 bits per pixel.
        // It continues on the next line with no compression, image size, 2835 pixels per metre on
        // both axes, and zero palette counts.
        w.Write(40); w.Write(width); w.Write(height); w.Write((short)1); w.Write((short)24);
        w.Write(0); w.Write(row * height); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
        // Pixel bytes are left zero. The readers of this image check only its dimensions.
        w.Write(new byte[row * height]);
        return bmp.ToArray();
    }

    public void Dispose() => listener.Close();
}
