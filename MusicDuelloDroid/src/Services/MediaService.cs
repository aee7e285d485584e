using System;
using Android.Media;
using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    class MediaService : IMediaService
    {
        MediaPlayer _player;

        TimerService musicTimeout;

        public MediaService()
        {
            musicTimeout = new TimerService("musictimeot");
            musicTimeout.Tick += MusicTimeout_Tick;
        }

        public void CreateAudioFromResource(string resourceName)
        {
            // The earlier player is released first. An unknown name leaves a fresh unprepared
            // player, and calling Start on it puts it in an error state.
            ReleaseAudio();
            switch (resourceName)
            {
                case "gamemusic":
                    _player = MediaPlayer.Create(Android.App.Application.Context, Resource.Raw.gamemusic);
                    break;
                case "ok":
                    _player = MediaPlayer.Create(Android.App.Application.Context, Resource.Raw.ok);
                    break;
                case "error":
                    _player = MediaPlayer.Create(Android.App.Application.Context, Resource.Raw.error);
                    break;
                default:
                    _player = new MediaPlayer();
                    break;
            }
            _player.Start();
        }

        /// <summary>
        /// A 15-second timer reports a download error and stops playback if Prepared has not fired
        /// by then.
        /// </summary>
        public void CreateAudioFromUrl(string link)
        {
            var uri = Android.Net.Uri.Parse(link);
            musicTimeout.Start(0, 15000);
            ReleaseAudio();
            _player = new MediaPlayer();
            _player.SetDataSource(Android.App.Application.Context, uri);
            // The handlers are attached after PrepareAsync. The player from any earlier call was
            // released above.
            _player.PrepareAsync();
            _player.Error += (s, a) =>
            {
                OnDownloadError(new EventArgs());
                _player.Reset();
            };
            _player.Prepared += (s, a) =>
            {
                OnDownloadComplete(new EventArgs());
            };
        }

        /// <summary>
        /// Fires once; the timer stops first, so the error is reported a single time per timeout.
        /// </summary>
        private void MusicTimeout_Tick(object sender, EventArgs e)
        {
            musicTimeout.Stop();
            if (_player != null)
            {
                StopAudio();
            }
            OnDownloadError(new EventArgs());
        }

        public void PlayAudio()
        {
            if (_player != null)
            {
                _player.Start();
            }
        }

        public void StopAudio()
        {
            if (_player != null)
            {
                _player.Stop();
                // Reset returns the player to the idle state, so it needs a new data source before
                // it can play again.
                _player.Reset();
            }
        }

        public void ReleaseAudio()
        {
            if (_player != null)
            {
                // After Release, _player still references the released instance and must not be
                // used again.
                _player.Release();
            }

        }
        //Create a downloadCompee event - si viene lanciato quando il download e' terminato
        protected virtual void OnDownloadComplete(EventArgs e)
        {
            musicTimeout.Stop();
            DownloadComplete?.Invoke(this, e);
        }
        public event EventHandler<EventArgs> DownloadComplete;

        //Create a downloadError event - si viene lanciato quando ci sono problemi di download
        protected virtual void OnDownloadError(EventArgs e)
        {
            musicTimeout.Stop();
            DownloadError?.Invoke(this, e);
        }
        public event EventHandler<EventArgs> DownloadError;

        public static event EventHandler DownloadFinished;
        // numero di Download da fare
        static int numeroDownload;

    }

}
