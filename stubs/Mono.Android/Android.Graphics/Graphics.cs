// Stands in for Android's drawing types that the app head calls (Mono.Android, Android.Graphics):
// Color, Paint, Canvas and RectF. A Canvas records nothing: nothing is drawn on this machine.
namespace Android.Graphics {

	public partial struct Color {
		readonly int argb;

		public Color (int argb) => this.argb = argb;

		public Color (byte r, byte g, byte b, byte a) => argb = (a << 24) | (r << 16) | (g << 8) | b;

		public static Color Argb (int a, int r, int g, int b) => new Color ((byte) r, (byte) g, (byte) b, (byte) a);

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static explicit operator int (Color c) => c.argb;

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));
		public static Color Yellow => new Color (unchecked ((int) 0xFFFFFF00));
		public static Color Transparent => new Color (0);

		public override string ToString () => "#" + argb.ToString ("X8");
	}

	public partial class Paint : Java.Lang.Object {
		public Color Color { get; set; }
		public float StrokeWidth { get; set; }
		public bool AntiAlias { get; set; }
		public float TextSize { get; set; }
		public Align TextAlign { get; set; }
		public Style CurrentStyle { get; private set; }

		public void SetStyle (Style style) => CurrentStyle = style;

		public sealed partial class Style : Java.Lang.Object {
			Style () { }
			public static readonly Style Fill = new Style ();
			public static readonly Style Stroke = new Style ();
			public static readonly Style FillAndStroke = new Style ();
		}

		public sealed partial class Align : Java.Lang.Object {
			Align () { }
			public static readonly Align Left = new Align ();
			public static readonly Align Center = new Align ();
			public static readonly Align Right = new Align ();
		}
	}

	public partial class RectF : Java.Lang.Object {
		public float Left, Top, Right, Bottom;
		public RectF () { }
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	public partial class Canvas : Java.Lang.Object {
		/// <summary>
		/// Takes a size, where Android's Canvas draws into a Bitmap. Width and Height only report
		/// that size back.
		/// </summary>
		public Canvas (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
	}
}
