/*
 * Audio playback from an app resource or a URL, with play, stop and release.
 */
using System;

namespace MusicDuello.Common.Services
{
   public interface IMediaService
    {
        void CreateAudioFromResource(string resourceName);
        void CreateAudioFromUrl(string linkName);

        void PlayAudio();
        void StopAudio();
        void ReleaseAudio();

        /// <summary>
        /// DownloadComplete and DownloadError report how loading from a URL ends.
        /// </summary>
        event EventHandler<EventArgs> DownloadComplete;
        event EventHandler<EventArgs> DownloadError;        
    }
}
