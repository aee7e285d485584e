// Stands in for Android's Looper, Handler and SystemClock (Mono.Android, Android.OS): the main
// thread's message loop of the Android host stand-in. The launcher prepares it on its own thread
// and runs it; everything that Android runs on the main thread (lifecycle, broadcasts, media and
// speech callbacks, Forms' BeginInvokeOnMainThread and await continuations) is queued here.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS {

	public sealed partial class Looper : Java.Lang.Object {
		static Looper main;
		readonly object gate = new object ();
		readonly List<(long when, long seq, Action action)> queue = new List<(long, long, Action)> ();
		// Messages posted for later (timers, alarms) and what they post while they run: their
		// running is not the app being busy with the user's last command.
		readonly HashSet<long> timed = new HashSet<long> ();
		bool dispatchingTimed;
		long seq;

		Looper () { }

		public static Looper MainLooper => main;

		public static Looper MyLooper () => main != null && main.Thread == System.Threading.Thread.CurrentThread ? main : null;

		public System.Threading.Thread Thread { get; private set; }

		/// <summary>Raised on the main thread each time the queue has nothing due (MessageQueue.IdleHandler).</summary>
		public event Action Idle;

		/// <summary>
		/// Makes the calling thread the main thread, with a SynchronizationContext that posts here. A later
		/// call keeps the looper and its queue and hands them to the calling thread (the host's driver).
		/// </summary>
		public static void PrepareMainLooper ()
		{
			main ??= new Looper ();
			main.Thread = System.Threading.Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (main));
		}

		public bool IsCurrentThread => System.Threading.Thread.CurrentThread == Thread;

		internal void Enqueue (Action action, long delayMillis)
		{
			lock (gate) {
				if (delayMillis > 0 || (dispatchingTimed && IsCurrentThread)) timed.Add (seq);
				queue.Add ((SystemClock.UptimeMillis () + Math.Max (0, delayMillis), seq++, action));
				Monitor.PulseAll (gate);
			}
		}

		internal void Remove (Action action)
		{
			lock (gate)
				queue.RemoveAll (m => m.action == action && (timed.Remove (m.seq) || true));
		}

		Action TakeDue (out long wait, out bool wasTimed)
		{
			lock (gate) {
				wait = long.MaxValue;
				wasTimed = false;
				int best = -1;
				for (int i = 0; i < queue.Count; i++)
					if (best < 0 || queue [i].when < queue [best].when || (queue [i].when == queue [best].when && queue [i].seq < queue [best].seq))
						best = i;
				if (best < 0)
					return null;
				long now = SystemClock.UptimeMillis ();
				if (queue [best].when > now) {
					wait = queue [best].when - now;
					return null;
				}
				var a = queue [best].action;
				wasTimed = timed.Remove (queue [best].seq);
				queue.RemoveAt (best);
				return a;
			}
		}

		void Dispatch (Action a)
		{
			try {
				a ();
			} catch (Exception e) {
				Android.Runtime.AndroidEnvironment.RaiseUnhandled (e);
			}
		}

		/// <summary>
		/// Runs due messages on the calling (main) thread until nothing posted to run at once has been
		/// due for quietMillis (a timer's tick alone does not keep it busy),
		/// or maxMillis have passed, or stop() says so. Idle handlers run whenever the queue is idle.
		/// </summary>
		public void Run (int quietMillis, int maxMillis, Func<bool> stop = null)
		{
			var total = Stopwatch.StartNew ();
			var quiet = Stopwatch.StartNew ();
			bool idleRaised = false;
			while (total.ElapsedMilliseconds < maxMillis && (stop == null || !stop ())) {
				var a = TakeDue (out long wait, out bool wasTimed);
				if (a != null) {
					dispatchingTimed = wasTimed;
					Dispatch (a);
					dispatchingTimed = false;
					if (!wasTimed)
						quiet.Restart ();
					idleRaised = false;
					continue;
				}
				if (!idleRaised) {
					idleRaised = true;
					try { Idle?.Invoke (); } catch (Exception e) { Android.Runtime.AndroidEnvironment.RaiseUnhandled (e); }
					continue;
				}
				if (quiet.ElapsedMilliseconds >= quietMillis)
					return;
				long sleep = Math.Min (Math.Min (wait, quietMillis - quiet.ElapsedMilliseconds), maxMillis - total.ElapsedMilliseconds);
				lock (gate) {
					if (queue.Count == 0 || wait > 0)
						Monitor.Wait (gate, (int) Math.Max (1, Math.Min (sleep, 50)));
				}
			}
		}

		sealed class LooperSynchronizationContext : SynchronizationContext {
			readonly Looper looper;
			public LooperSynchronizationContext (Looper looper) => this.looper = looper;
			public override void Post (SendOrPostCallback d, object state) => looper.Enqueue (() => d (state), 0);
			public override void Send (SendOrPostCallback d, object state)
			{
				if (looper.IsCurrentThread) { d (state); return; }
				using var done = new ManualResetEventSlim ();
				looper.Enqueue (() => { try { d (state); } finally { done.Set (); } }, 0);
				done.Wait ();
			}
			public override SynchronizationContext CreateCopy () => this;
		}
	}

	public partial class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler () : this (Looper.MyLooper () ?? Looper.MainLooper) { }

		public Handler (Looper looper) => this.looper = looper;

		public Looper Looper => looper;

		public bool Post (Action action) { looper.Enqueue (action, 0); return true; }

		public bool PostDelayed (Action action, long delayMillis) { looper.Enqueue (action, delayMillis); return true; }

		public void RemoveCallbacks (Action action) => looper.Remove (action);
	}

	public static partial class SystemClock {
		static readonly Stopwatch boot = Stopwatch.StartNew ();

		/// <summary>Milliseconds since the host started (its "boot"), sleep included.</summary>
		public static long ElapsedRealtime () => boot.ElapsedMilliseconds;

		public static long UptimeMillis () => boot.ElapsedMilliseconds;
	}

	public static partial class Process {
		public static int MyPid () => Environment.ProcessId;

		/// <summary>Ends the app at once: no lifecycle callbacks run.</summary>
		public static void KillProcess (int pid) => Android.App.ActivityThread.KillProcess ();
	}

	public enum BuildVersionCodes {
		Kitkat = 19,
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
		R = 30,
	}

	public static partial class Build {
		public const string Manufacturer = "Generic";
		public const string Model = "Android host stand-in";

		public static partial class VERSION {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
		}
	}
}
