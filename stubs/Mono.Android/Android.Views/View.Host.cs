// Stands in for Android's View and ViewGroup members that the app head calls (Mono.Android,
// Android.Views): the views are kept as a tree of plain objects; nothing is drawn except through
// OnDraw on a Canvas that the host hands them after Invalidate.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace Android.Views {

	public partial class View : Java.Lang.Object {
		Context context;

		public View (Context context) => this.context = context;

		public Context Context => context;

		public int Id { get; set; }

		public int Width { get; set; } = 320;

		public int Height { get; set; } = 320;

		public bool Clickable { get; set; } = true;

		public bool WillNotDraw { get; private set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public ViewGroup Parent { get; internal set; }

		public Color BackgroundColor { get; private set; }

		public event EventHandler Click;

		/// <summary>A tap on the view: its Click handlers run.</summary>
		public bool PerformClick () { Click?.Invoke (this, EventArgs.Empty); return Click != null; }

		public void SetWillNotDraw (bool value) => WillNotDraw = value;

		public void SetPadding (int left, int top, int right, int bottom) { }

		public virtual void SetBackgroundColor (Color color) => BackgroundColor = color;

		/// <summary>Asks for a redraw: OnDraw runs on the main looper with a canvas of the view's size.</summary>
		public void Invalidate ()
		{
			if (WillNotDraw || Android.OS.Looper.MainLooper == null)
				return;
			new Android.OS.Handler (Android.OS.Looper.MainLooper).Post (() => OnDraw (new Canvas (Width, Height)));
		}

		protected virtual void OnDraw (Canvas canvas) { }

		public T FindViewById<T> (int id) where T : View => Find (id) as T;

		internal virtual View Find (int id) => Id == id ? this : null;
	}

	public abstract partial class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }

		public IReadOnlyList<View> Children => children;

		public virtual void AddView (View child)
		{
			child.Parent = this;
			children.Add (child);
		}

		public virtual void RemoveView (View child) => children.Remove (child);

		internal override View Find (int id)
		{
			if (Id == id) return this;
			foreach (var c in children) { var f = c.Find (id); if (f != null) return f; }
			return null;
		}

		public partial class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public partial class LayoutInflater : Java.Lang.Object { }

	public enum WindowFeatures { NoTitle = 1 }
}

namespace Android.Widget {
	using Android.Views;

	public partial class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
	}

	public partial class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }
	}
}
