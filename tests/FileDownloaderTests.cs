/*
 * Serves 200 for /video.mp4 and 404 for any other path from a local HTTP server, with body bytes
 * 1, 2, 3 either way. Checks that FileDownloader throws HttpRequestException and writes no file on
 * the 404, and saves the body under the app data folder on the 200.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using AndroidPlayerSample;
using Microsoft.Maui.Storage;
using Xunit;

namespace Tests
{
    public class FileDownloaderTests
    {
        [Fact]
        public async Task SavesTheBodyAndCreatesNoFileOnNotFound()
        {
            // Port 0 lets the system choose a free port, which is released again so HttpListener
            // can take it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            using var server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var context = await server.GetContextAsync();
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/video.mp4" ? 200 : 404;
                    context.Response.Close(new byte[] { 1, 2, 3 }, false);
                }
            });
            // A GUID name keeps files left over from other runs out of both checks.
            var name = Guid.NewGuid() + ".mp4";
            var path = Path.Combine(FileSystem.AppDataDirectory, name);

            await Assert.ThrowsAsync<HttpRequestException>(() => new FileDownloader().DownloadFileAsync(url + "missing.mp4", name));
            Assert.False(File.Exists(path));
            await new FileDownloader().DownloadFileAsync(url + "video.mp4", name);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            File.Delete(path);
        }
    }
}
