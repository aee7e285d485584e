// Stands in for Android's MediaPlayer (Mono.Android, Android.Media) and Android.Net.Uri: no sound
// card here, so "playing" is printed on the host's screen. Preparing is asynchronous, as on a
// device: a local file or an app resource that exists gives Prepared, anything else Error.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Media {

	public enum MediaError { Unknown = 1, ServerDied = 100, Io = -1004, Unsupported = -1010 }

	public partial class MediaPlayer : Java.Lang.Object {
		string source, file;
		bool prepared;

		/// <summary>The players now playing, with what they play.</summary>
		public static List<string> Playing { get; } = new List<string> ();

		public MediaPlayer () { }

		public event EventHandler Prepared;
		public event EventHandler<ErrorEventArgs> Error;
		public event EventHandler Completion;

		public bool IsPlaying { get; private set; }

		/// <summary>A player already prepared with an app resource (res/raw), or null when the resource is missing.</summary>
		public static MediaPlayer Create (Context context, int resid)
		{
			var file = Android.Content.Res.Resources.GetResourceFile (resid);
			if (file == null)
				return null;
			return new MediaPlayer { source = Android.Content.Res.Resources.GetResourceName (resid), file = file, prepared = true };
		}

		public void SetDataSource (Context context, Android.Net.Uri uri) => SetDataSource (uri.ToString ());

		public void SetDataSource (string path)
		{
			source = path;
			file = Android.Net.Uri.Parse (path).LocalPath;
			prepared = false;
		}

		public void PrepareAsync ()
		{
			var handler = new Handler (Looper.MainLooper);
			handler.PostDelayed (() => {
				if (file != null && File.Exists (file)) {
					prepared = true;
					Prepared?.Invoke (this, EventArgs.Empty);
				} else
					Error?.Invoke (this, new ErrorEventArgs (MediaError.Io));
			}, 50);
		}

		public void Start ()
		{
			if (!prepared || source == null) {
				Error?.Invoke (this, new ErrorEventArgs (MediaError.Unknown));
				return;
			}
			if (IsPlaying)
				return;
			IsPlaying = true;
			lock (Playing) Playing.Add (Describe ());
			ActivityThread.Show ("♪ playing " + Describe ());
		}

		string Describe () => source.StartsWith ("raw/") ? source : Path.GetFileName (file ?? source);

		public void Stop ()
		{
			if (IsPlaying) {
				IsPlaying = false;
				lock (Playing) Playing.Remove (Describe ());
			}
		}

		public void Pause () => Stop ();

		public void Reset ()
		{
			Stop ();
			prepared = false;
			source = file = null;
		}

		public void Release () => Reset ();

		public partial class ErrorEventArgs : EventArgs {
			public ErrorEventArgs (MediaError what) => What = what;
			public MediaError What { get; }
			public int Extra { get; set; }
			public bool Handled { get; set; }
		}
	}
}

namespace Android.Net {
	public abstract partial class Uri : Java.Lang.Object {
		string text;

		public static Uri Parse (string uriString) => new StringUri { text = uriString };

		/// <summary>The local file the uri names (a plain path or file://), or null for other schemes.</summary>
		public string LocalPath {
			get {
				if (string.IsNullOrEmpty (text)) return null;
				if (text.StartsWith ("file://")) return new System.Uri (text).LocalPath;
				if (text.Contains ("://")) return null;
				return text;
			}
		}

		public string Path => LocalPath ?? new System.Uri (text).AbsolutePath;

		public override string ToString () => text;

		sealed class StringUri : Uri { }
	}
}
