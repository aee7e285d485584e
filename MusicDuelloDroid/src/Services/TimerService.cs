using System;
using System.Threading;
using Android.OS;
using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Named timer. After Start the timer waits millisecondDelay, then raises Tick every
    /// millisecondWait: the first Tick comes after delay + wait (MediaService's Start(0, 15000) is a
    /// 15-second timeout). Tick is raised on the main thread (a Handler on the main looper), so
    /// handlers can touch the UI.
    /// </summary>
    public class TimerService : ITimerService
    {
        // Each Start or Stop moves to a new generation, so a Tick already queued for the main thread
        // by an earlier run is dropped.
        private int _generazione;

        public TimerService(string nomeTimer)
        {
            NomeTimer = nomeTimer;
        }

        public string NomeTimer { get; set; }

        public event EventHandler<EventArgs> Tick;

        public void Start(int millisecondDelay, int millisecondWait)
        {
            Stop();
            int generazione = _generazione;
            var handler = new Handler(Looper.MainLooper);
            Action tick = null;
            tick = () =>
            {
                if (generazione != _generazione)
                    return;
                handler.PostDelayed(tick, millisecondWait);
                Tick?.Invoke(this, EventArgs.Empty);
            };
            handler.PostDelayed(tick, millisecondDelay + millisecondWait);
        }

        public void Change(int millisecondDelay, int millisecondWait)
        {
            Start(millisecondDelay, millisecondWait);
        }

        public void Stop()
        {
            Interlocked.Increment(ref _generazione);
        }
    }
}
