// Stand-in for the platform's main (UI) thread: a single thread running posted work in order, with
// a SynchronizationContext so awaits in page and view-model code come back to it, as on a device.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace FormsStandIn
{
    /// <summary>What Forms needs of a main thread: to know whether it is on it and to post work.</summary>
    public interface IMainThreadDispatcher
    {
        bool IsMainThread { get; }

        void Post(Action action);
    }

    public sealed class MainLooper : IMainThreadDispatcher, IDisposable
    {
        readonly BlockingCollection<Action> _coda = new BlockingCollection<Action>();
        readonly Thread _thread;

        /// <summary>Receives what the posted work throws; without a handler it is printed.</summary>
        public event Action<Exception> UnhandledException;

        public MainLooper(string nome = "main")
        {
            _thread = new Thread(Loop) { Name = nome, IsBackground = true };
            _thread.Start();
        }

        public bool IsMainThread => Thread.CurrentThread == _thread;

        public void Post(Action action)
        {
            if (!_coda.IsAddingCompleted)
                _coda.Add(action);
        }

        /// <summary>Runs the function on the looper and waits for its result (or its exception).</summary>
        public T Invoke<T>(Func<T> func)
        {
            if (IsMainThread)
                return func();
            T risultato = default(T);
            Exception errore = null;
            using (var fatto = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { risultato = func(); }
                    catch (Exception ex) { errore = ex; }
                    finally { fatto.Set(); }
                });
                fatto.Wait();
            }
            if (errore != null)
                ExceptionDispatchInfo.Capture(errore).Throw();
            return risultato;
        }

        public void Invoke(Action action) => Invoke<object>(() => { action(); return null; });

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
            foreach (var action in _coda.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception ex)
                {
                    var handler = UnhandledException;
                    if (handler != null) handler(ex);
                    else Console.Error.WriteLine("[main thread] " + ex);
                }
            }
        }

        /// <summary>Stops taking work; what is queued still runs.</summary>
        public void Dispose()
        {
            _coda.CompleteAdding();
            if (!IsMainThread)
                _thread.Join(TimeSpan.FromSeconds(5));
        }

        sealed class LooperContext : SynchronizationContext
        {
            readonly MainLooper _looper;

            public LooperContext(MainLooper looper) { _looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _looper.Invoke(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
