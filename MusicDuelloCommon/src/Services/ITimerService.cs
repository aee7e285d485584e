/*
 * Named timer that starts, changes or stops with a delay and a wait in milliseconds, and raises
 * Tick.
 */
using System;

namespace MusicDuello.Common.Services
{
   public interface ITimerService
    {
        string NomeTimer { get; set; }

        void Change(int millisecondDelay, int millisecondWait);

        void Start(int millisecondDelay, int millisecondWait);

        void Stop();

        event EventHandler<EventArgs> Tick;
    }
}
