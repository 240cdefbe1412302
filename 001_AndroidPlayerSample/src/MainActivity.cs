/*
 * Starts a looping Android video player: OnCreate sets autoplay and repeat, binds the layout's
 * VideoView, starts downloading one video into app data, waits six seconds, then plays that video
 * from its URL. The numbered console lines trace this order.
 */
using Android.App;
using Android.Content;
using Android.OS;
using MediaManager;
using MediaManager.Library;
using MediaManager.Playback;
using MediaManager.Platforms.Android.Video;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Storage;
using System.Threading.Tasks;
using System.IO;
using System.Net.Http;

namespace AndroidPlayerSample
{
    [Activity(Label = "@string/app_name", MainLauncher = true)]
    public class MainActivity : Activity
    {
        readonly FileDownloader _fileDownloader = new FileDownloader();
        public IList<string> Mp4UrlList => new[]
            {
                "https://media.example/videos/Acceder.mp4",
                "https://media.example/videos/Reactivate.mp4",
            };
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.activity_main);

            CrossMediaManager.Current.Init(this);

            // To use VideoView instead (for example) to see and interact with the video:
            CrossMediaManager.Current.MediaPlayer.ShowPlaybackControls = false;
            CrossMediaManager.Current.AutoPlay = true;
            CrossMediaManager.Current.RepeatMode = RepeatMode.All;
            var videoView = FindViewById<VideoView>(Resource.Id.videoViewElement);

            CrossMediaManager.Current.MediaPlayer.VideoView = videoView;

            Console.WriteLine("1. Se llama a la descarga");
            // The task is not awaited, so OnCreate goes on at once, and errors that FileDownloader
            // rethrows stay on that task.
            DescargarFiles();
            // The fixed six-second pause gives the download time to run, whether or not it has
            // finished.
            await Task.Delay(6000);
            Console.WriteLine("2. Sale de la descarga");
            String archivoIni = System.IO.Path.Combine(FileSystem.AppDataDirectory, "Reactivate.mp4");
            Console.WriteLine("4. Intenta el Play de " + archivoIni);
            // Playback streams the remote URL, and archivoIni is only logged.
            CrossMediaManager.Current.Play("https://media.example/videos/Reactivate.mp4");
        }

        /// <summary>
        /// Returns the download task that saves Reactivate.mp4 in the app data directory.
        /// </summary>
        Task DescargarFiles()
        {
            String url = "https://media.example/videos/Reactivate.mp4";
            String fileName = "Reactivate.mp4";
            Console.WriteLine("3. Intenta la llamada");
            return _fileDownloader.DownloadFileAsync(url, fileName);
        }
    }
}
