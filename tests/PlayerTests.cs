/*
 * Starts MainActivity through Instrumentation and checks the shared CrossMediaManager settings it
 * leaves behind. It expects autoplay on, repeat all and controls hidden, with the player's video
 * view being the one the activity's layout holds under its id.
 */
using System.Threading.Tasks;
using Android.App;
using AndroidPlayerSample;
using MediaManager;
using MediaManager.Platforms.Android.Video;
using MediaManager.Playback;
using Xunit;

namespace Tests
{
    public class PlayerTests
    {
        [Fact]
        public async Task MainActivityPlaysTheVideoOnTheLayoutsView()
        {
            var activity = new MainActivity();
            new Instrumentation().CallActivityOnCreate(activity, null);

            var player = CrossMediaManager.Current;
            Assert.True(player.AutoPlay);
            Assert.Equal(RepeatMode.All, player.RepeatMode);
            Assert.False(player.MediaPlayer.ShowPlaybackControls);
            Assert.NotNull(player.MediaPlayer.VideoView);
            Assert.Same(activity.FindViewById<VideoView>(Resource.Id.videoViewElement), player.MediaPlayer.VideoView);
            Assert.Null(player.Current);
            // Nothing is playing right after OnCreate, and the URI is expected to be set within
            // seven seconds.
            await Task.Delay(7000);
            Assert.Equal("https://media.example/videos/Reactivate.mp4", player.Current.MediaUri);
        }
    }
}
