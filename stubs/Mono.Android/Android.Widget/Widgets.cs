// Stands in for Android's widgets that the app head calls (Mono.Android, Android.Widget): Toast
// (shown on the host's screen), TextView, Button, LinearLayout, ScrollView, ProgressBar.
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	public enum ToastLength { Short = 0, Long = 1 }

	public partial class Toast : Java.Lang.Object {
		readonly TextView message;

		Toast (Context context, string text)
		{
			message = new TextView (context) { Id = Android.Resource.Id.Message, Text = text };
			var layout = new LinearLayout (context);
			layout.AddView (message);
			View = layout;
		}

		public View View { get; set; }

		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context, text) { Duration = duration };

		/// <summary>
		/// Duration is never read; Android keeps the toast up for a short or long time.
		/// </summary>
		public void Show () => ActivityThread.Show ("Toast: " + message.Text);
	}

	public partial class TextView : View {
		public TextView (Context context) : base (context) { }

		public string Text { get; set; }

		public float TextSize { get; set; } = 14;

		/// <summary>
		/// The unit is ignored; Android converts the size to pixels, which its TextSize then
		/// returns.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
	}

	public partial class Button : TextView {
		public Button (Context context) : base (context) { }
	}

	public partial class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }
		public int Progress { get; set; }
	}

	public partial class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public partial class ScrollView : FrameLayout {
		public ScrollView (Context context) : base (context) { }
	}
}

namespace Android {
	/// <summary>The platform's own resource ids (android.R).</summary>
	public sealed partial class Resource {
		public sealed partial class Id {
			public const int Message = 16908299;
		}
	}
}
