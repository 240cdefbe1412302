// Stand-in for Plugin.MediaManager: the player is a renderer, so it keeps its settings and
// the item it is asked to play, and prints what it plays.
using System;
using System.Threading.Tasks;
using Android.Content;
using MediaManager.Library;
using MediaManager.Playback;

namespace MediaManager.Platforms.Android.Video
{
    public class VideoView
    {
    }
}

namespace MediaManager.Playback
{
    public enum RepeatMode
    {
        Off,
        All
    }
}

namespace MediaManager.Library
{
    public class MediaItem
    {
        public string MediaUri { get; set; }
    }
}

namespace MediaManager
{
    public class MediaPlayer
    {
        public bool ShowPlaybackControls { get; set; } = true;
        public Platforms.Android.Video.VideoView VideoView { get; set; }
    }

    public class MediaManagerImplementation
    {
        public MediaPlayer MediaPlayer { get; } = new MediaPlayer();
        public bool AutoPlay { get; set; }
        public RepeatMode RepeatMode { get; set; }
        public MediaItem Current { get; private set; }

        /// <summary>
        /// This stub ignores the context and does nothing, whereas Plugin.MediaManager's Init sets
        /// up its platform player.
        /// </summary>
        public void Init(Context context)
        {
        }

        public Task<MediaItem> Play(string uri)
        {
            Current = new MediaItem { MediaUri = uri };
            Console.WriteLine($"[MediaManager] Play {uri} AutoPlay={AutoPlay} RepeatMode={RepeatMode} "
                + $"ShowPlaybackControls={MediaPlayer.ShowPlaybackControls}");
            return Task.FromResult(Current);
        }
    }

    public static class CrossMediaManager
    {
        public static MediaManagerImplementation Current { get; } = new MediaManagerImplementation();
    }
}
