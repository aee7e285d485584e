/*
 * Rewarded ad video: load an ad unit, check it, show it, and events for its outcomes.
 */
using System;

namespace MusicDuello.Common.Services
{
    public interface IMonetizeServices
    {
        void Load(string adUnit);

        void Show();

        bool IsLoaded();

        /// <summary>
        /// Covers load success and failure, completed or not completed viewing, and clicks.
        /// </summary>
        event EventHandler<EventArgs> AdVideoLoaded;

        event EventHandler<EventArgs> AdVideoFailedReceived;

        event EventHandler<EventArgs> AdVideoCompleted;

        event EventHandler<EventArgs> AdVideoNotCompleted;

        event EventHandler<EventArgs> AdVideoClicked;
 
    }
}
