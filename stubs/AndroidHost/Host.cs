// The Android host stand-in's launcher logic: what Android does for a user and no more. It starts
// the activity marked MainLauncher (found by reflection on the app's assembly) on one main-thread
// looper, prints the screen as text (the page on top with each visible element's x:Name and its
// text or image; dialogs, toasts, notifications, sound) and carries out the user's commands. Tests
// drive it through the same calls (Start, Execute, Screen).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace AndroidHost {

	public sealed class Host {
		public const string Help = "commands: tap NAME | type NAME TEXT | say TEXT | answer BUTTON | back | sleep | resume | wait SECONDS | quit";

		/// <summary>How long the main looper must stay quiet before a command counts as done, and the most it waits.</summary>
		public int QuietMillis { get; set; } = 400;
		public int MaxMillis { get; set; } = 6000;

		readonly List<(string name, string text, Action activate, Action<string> type)> targets = new List<(string, string, Action, Action<string>)> ();
		readonly List<string> shown = new List<string> ();
		bool quit;

		public event Action<string> Shown;

		public bool Ended => quit || ActivityThread.Ended;

		/// <summary>The app's assembly: the one holding the MainLauncher activity.</summary>
		public static Assembly AppAssembly => Assembly.Load ("MusicDuelloDroid");

		/// <summary>
		/// Takes the first type, in the order SafeTypes yields them, whose ActivityAttribute sets
		/// MainLauncher, and returns null when none is marked. Android instead starts the activity
		/// whose manifest intent filter holds the MAIN action and the LAUNCHER category, which
		/// Xamarin.Android writes into the manifest from that attribute at build time.
		/// </summary>
		public static Type LauncherActivity (Assembly app)
			=> ActivityThread.SafeTypes (app).FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);

		/// <summary>Boots the host on the calling thread (it becomes the main thread) and launches the app; answers the first screen.</summary>
		public string Start () => OnMainThread (Boot);

		string Boot ()
		{
			ReadManifest ();
			// Android gives the app its data folders: the user's folders that .NET names exist.
			foreach (var folder in new [] { Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.LocalApplicationData })
				Environment.GetFolderPath (folder, Environment.SpecialFolderOption.Create);
			ActivityThread.Shown += line => { lock (shown) shown.Add (line); Shown?.Invoke (line); };
			var launcher = LauncherActivity (AppAssembly) ?? throw new InvalidOperationException ("no activity is marked MainLauncher = true");
			ActivityThread.Launch (launcher);
			Settle (QuietMillis * 2, Math.Max (MaxMillis, 15000));
			return Screen;
		}

		/// <summary>The package and version from the app's Properties/AndroidManifest.xml, as Android reads them at install.</summary>
		static void ReadManifest ()
		{
			// This reads Properties/AndroidManifest.xml under the app's base directory on every
			// start, and a missing file leaves the package name and version code as they were.
			// Android reads these values from the installed package's compiled manifest instead.
			var file = Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
			if (!File.Exists (file))
				return;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var manifest = XDocument.Load (file).Root;
			ActivityThread.PackageName = (string) manifest.Attribute ("package") ?? ActivityThread.PackageName;
			if (int.TryParse ((string) manifest.Attribute (android + "versionCode"), out var code))
				Android.Content.PM.PackageManager.ManifestVersionCode = code;
		}

		/// <summary>Lets the app run for a while (what happens between two commands).</summary>
		public void Pump (int millis) => OnMainThread (() => { Looper.MainLooper.Run (millis, millis, () => Ended); return true; });

		void Settle (int quiet, int max) => Looper.MainLooper.Run (quiet, max, () => Ended);

		public void Stop () => quit = true;

		/// <summary>Carries out one typed command and answers the screen after it.</summary>
		public string Execute (string command) => OnMainThread (() => Command (command));

		/// <summary>
		/// Runs a call of the host's driver with the calling thread as the main thread, so that the app's
		/// awaits resume on the looper (a test runner may call from a new thread each time), and gives
		/// that thread back its own SynchronizationContext after.
		/// </summary>
		T OnMainThread<T> (Func<T> call)
		{
			var caller = SynchronizationContext.Current;
			// This runs on every Start, Execute and Pump, from whichever thread makes the call.
			// Android's Looper.prepareMainLooper may run only once in a process and throws on a
			// second call.
			Looper.PrepareMainLooper ();
			try {
				return call ();
			} finally {
				SynchronizationContext.SetSynchronizationContext (caller);
			}
		}

		string Command (string command)
		{
			var parts = (command ?? "").Trim ().Split (new [] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return Screen;
			string verb = parts [0].ToLowerInvariant (), rest = parts.Length > 1 ? parts [1].Trim () : "";
			string error = null;
			if (Ended && verb != "quit")
				return "(the app is not running)";
			Screen.ToString (); // refreshes what can be tapped
			switch (verb) {
			case "tap":
				error = Activate (rest);
				break;
			case "type":
				var p = rest.Split (new [] { ' ' }, 2);
				error = Type (p [0], p.Length > 1 ? p [1] : "");
				break;
			case "say":
				if (!Android.Speech.SpeechRecognizer.Hear (rest))
					error = "(nobody is listening)";
				break;
			case "answer":
				error = Answer (rest);
				break;
			case "back":
				ActivityThread.Back ();
				break;
			case "sleep":
				ActivityThread.Sleep ();
				break;
			case "resume":
				ActivityThread.Resume ();
				break;
			case "wait":
				if (!double.TryParse (rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
					return "wait needs a number of seconds";
				Looper.MainLooper.Run (int.MaxValue, (int) (seconds * 1000), () => Ended);
				break;
			case "quit":
				quit = true;
				return "(quit)";
			default:
				return "unknown command: " + verb + "\n" + Help;
			}
			Settle (QuietMillis, MaxMillis);
			return (error == null ? "" : error + "\n") + Screen;
		}

		string Activate (string name)
		{
			var t = Find (name);
			if (t.activate == null)
				return "nothing named \"" + name + "\" to tap on screen";
			t.activate ();
			return null;
		}

		string Type (string name, string text)
		{
			var t = Find (name);
			if (t.type == null)
				return "nothing named \"" + name + "\" to type into on screen";
			t.type (text);
			return null;
		}

		(string name, string text, Action activate, Action<string> type) Find (string name)
		{
			return targets.FirstOrDefault (x => string.Equals (x.name, name, StringComparison.OrdinalIgnoreCase) && (x.activate != null || x.type != null)) is var byName && byName.name != null ? byName
				: targets.FirstOrDefault (x => string.Equals (x.text, name, StringComparison.OrdinalIgnoreCase) && (x.activate != null || x.type != null));
		}

		string Answer (string button)
		{
			var d = ActivityThread.Dialogs.LastOrDefault ();
			if (d == null)
				return "no dialog is open";
			var chosen = d.Buttons.FirstOrDefault (b => string.Equals (b, button, StringComparison.OrdinalIgnoreCase));
			if (chosen == null && !d.AcceptsText)
				return "the dialog has no button \"" + button + "\"";
			d.Answer (chosen ?? button);
			return null;
		}

		/// <summary>What the screen shows now: events since the last look, the activity or page on top, its dialogs and the sound playing.</summary>
		public string Screen {
			get {
				var sb = new StringBuilder ();
				lock (shown) {
					foreach (var l in shown) sb.AppendLine ("> " + l);
					shown.Clear ();
				}
				targets.Clear ();
				if (Ended) {
					sb.AppendLine ("(the app is not running)");
					return sb.ToString ();
				}
				var activity = ActivityThread.CurrentActivity;
				var platform = FormsPlatform.Current;
				if (activity is Xamarin.Forms.Platform.Android.FormsApplicationActivity && platform?.ShownPage != null) {
					var page = platform.ShownPage;
					Page top = page;
					while (top.Parent is TabbedPage || top.Parent is CarouselPage) top = (Page) top.Parent;
					sb.AppendLine ("=== " + (string.IsNullOrEmpty (top.Title) ? top.GetType ().Name : top.Title + " (" + top.GetType ().Name + ")") + " ===");
					var names = new Dictionary<Element, string> ();
					if (top is TabbedPage tabs) {
						sb.Append ("tabs:");
						foreach (var child in tabs.Children) {
							var c = child;
							sb.Append (child == tabs.CurrentPage ? " [" + child.Title + "]" : " " + child.Title);
							targets.Add ((null, child.Title, () => tabs.CurrentPage = c, null));
						}
						sb.AppendLine ();
						Collect (top, names);
					}
					Dump (page, sb, names, 0, null);
				} else if (activity != null)
					sb.AppendLine ("=== " + activity.GetType ().Name + " ===");
				foreach (var d in ActivityThread.Dialogs.ToList ()) {
					sb.Append ("[dialog] " + d.Title);
					if (!string.IsNullOrEmpty (d.Message)) sb.Append (": " + d.Message);
					foreach (var b in d.Buttons) sb.Append ("  [" + b + "]");
					if (d.AcceptsText) sb.Append ("  (answer with the text)");
					sb.AppendLine ();
				}
				lock (Android.Media.MediaPlayer.Playing)
					foreach (var p in Android.Media.MediaPlayer.Playing)
						sb.AppendLine ("♪ playing " + p);
				return sb.ToString ();
			}
		}

		/// <summary>x:Names: the generated fields of a XAML page or view (and StyleId where set).</summary>
		static void Collect (Element owner, Dictionary<Element, string> names)
		{
			for (var t = owner.GetType (); t != null && t.Assembly != typeof (Element).Assembly; t = t.BaseType)
				foreach (var f in t.GetFields (BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
					if (typeof (Element).IsAssignableFrom (f.FieldType) && f.GetValue (owner) is Element e && e != owner && !names.ContainsKey (e))
						names [e] = f.Name;
		}

		void Dump (Element e, StringBuilder sb, Dictionary<Element, string> names, int depth, Action itemTap)
		{
			if (e is VisualElement ve && !ve.IsVisible)
				return;
			if (e is Page || (e is TemplatedView && e.GetType ().Assembly != typeof (Element).Assembly))
				Collect (e, names);
			names.TryGetValue (e, out var name);
			if (name == null && !string.IsNullOrEmpty (e.StyleId) && e.StyleId != e.GetType ().Name)
				name = e.StyleId;
			var text = Describe (e);
			Action activate = Activation (e) ?? itemTap ?? AncestorActivation (e);
			Action<string> type = Typing (e);
			if (name != null || text != null) {
				sb.Append (new string (' ', depth * 2));
				if (name != null) sb.Append (name + ": ");
				sb.AppendLine (e.GetType ().Name + (text == null ? "" : " " + text));
				targets.Add ((name, Plain (e), activate, type));
			}
			int inner = depth + (name != null || text != null ? 1 : 0);
			if (e is ListView lv) {
				int i = 0;
				foreach (Cell cell in lv.TemplatedItems.ToList ()) {
					int index = i++;
					var c = cell;
					Action tapRow = () => lv.NotifyRowTapped (index, c);
					if (cell is TextCell tc) {
						sb.AppendLine (new string (' ', inner * 2) + "- " + tc.Text + (string.IsNullOrEmpty (tc.Detail) ? "" : " / " + tc.Detail));
						targets.Add ((null, tc.Text, tapRow, null));
					} else if (cell is ViewCell vc && vc.View != null) {
						sb.AppendLine (new string (' ', inner * 2) + "-");
						Dump (vc.View, sb, names, inner + 1, tapRow);
					}
				}
				return;
			}
			if (e is ItemsView iv && !(e is CarouselView)) {
				var items = iv.ItemsSource?.Cast<object> ().ToList () ?? new List<object> ();
				foreach (var item in items) {
					var it = item;
					Action select = e is SelectableItemsView s ? () => s.SelectedItem = it : (Action) null;
					var view = ItemView (iv, item);
					if (view == null) {
						sb.AppendLine (new string (' ', inner * 2) + "- " + item);
						targets.Add ((null, item?.ToString (), select, null));
					} else {
						sb.AppendLine (new string (' ', inner * 2) + "-");
						Dump (view, sb, names, inner + 1, select);
					}
				}
				return;
			}
			foreach (var child in ((IElementController) e).LogicalChildren.ToList ())
				Dump (child, sb, names, inner, itemTap);
		}

		readonly Dictionary<(ItemsView, object), View> itemViews = new Dictionary<(ItemsView, object), View> ();

		View ItemView (ItemsView iv, object item)
		{
			var template = iv.ItemTemplate is DataTemplateSelector sel ? sel.SelectTemplate (item, iv) : iv.ItemTemplate;
			if (template == null)
				return null;
			if (!itemViews.TryGetValue ((iv, item), out var view)) {
				view = template.CreateContent () as View;
				if (view == null) return null;
				view.BindingContext = item;
				view.Parent = iv;
				itemViews [(iv, item)] = view;
			}
			return view;
		}

		/// <summary>Native controls take the touch themselves (a Button clicks, as on Android, even with a tap recognizer on it); other views hand it to their tap recognizers.</summary>
		static Action Activation (Element e)
		{
			switch (e) {
			case Button b: return () => { b.SendPressed (); b.SendReleased (); b.SendClicked (); };
			case ImageButton ib: return () => ((IButtonController) ib).SendClicked ();
			case Switch sw: return () => sw.IsToggled = !sw.IsToggled;
			case CheckBox cb: return () => cb.IsChecked = !cb.IsChecked;
			case RadioButton rb: return () => rb.IsChecked = true;
			}
			if (e is View v) {
				var taps = v.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
				if (taps.Count > 0)
					return () => taps.ForEach (t => t.SendTapped (v));
			}
			return null;
		}

		/// <summary>A tap lands on the nearest enclosing view that reacts to taps.</summary>
		static Action AncestorActivation (Element e)
		{
			for (var p = e.Parent; p != null && !(p is Page); p = p.Parent)
				if (p is View v && v.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ())
					return Activation (v);
			return null;
		}

		static Action<string> Typing (Element e)
		{
			switch (e) {
			case Entry en: return text => { en.Text = text; en.SendCompleted (); };
			case Editor ed: return text => { ed.Text = text; ed.SendCompleted (); };
			case SearchBar sb: return text => { sb.Text = text; sb.OnSearchButtonPressed (); };
			case Picker pk: return text => {
				var items = pk.ItemsSource?.Cast<object> ().Select (i => pk.ItemDisplayBinding == null ? i?.ToString () : i?.ToString ()).ToList () ?? pk.Items.ToList ();
				var index = items.FindIndex (i => string.Equals (i, text, StringComparison.OrdinalIgnoreCase));
				if (index >= 0) pk.SelectedIndex = index;
			};
			}
			return null;
		}

		static string Plain (Element e)
		{
			switch (e) {
			case Label l: return l.FormattedText?.ToString () ?? l.Text;
			case Button b: return b.Text;
			case Span s: return s.Text;
			}
			return null;
		}

		static string Quote (string s) => s == null ? null : "\"" + s.Replace ("\n", " ") + "\"";

		static string Source (ImageSource source)
		{
			switch (source) {
			case null: return null;
			case FileImageSource f: return f.File;
			case UriImageSource u: return u.Uri?.ToString ();
			case FontImageSource g: return "glyph " + g.Glyph;
			default: return source.GetType ().Name;
			}
		}

		static string Describe (Element e)
		{
			switch (e) {
			case Label l: return Quote (l.FormattedText?.ToString () ?? l.Text);
			case Button b: return "[" + b.Text + "]" + (b.IsEnabled ? "" : " (disabled)");
			case Entry en: return Quote (en.Text ?? "") + (string.IsNullOrEmpty (en.Placeholder) ? "" : " (" + en.Placeholder + ")");
			case Editor ed: return Quote (ed.Text ?? "");
			case SearchBar sb: return Quote (sb.Text ?? "") + (string.IsNullOrEmpty (sb.Placeholder) ? "" : " (" + sb.Placeholder + ")");
			case Switch sw: return sw.IsToggled ? "on" : "off";
			case CheckBox cb: return cb.IsChecked ? "checked" : "unchecked";
			case Picker pk: return Quote (pk.SelectedItem?.ToString () ?? (pk.SelectedIndex >= 0 && pk.SelectedIndex < pk.Items.Count ? pk.Items [pk.SelectedIndex] : pk.Title ?? ""));
			case Image img: return Source (img.Source);
			case ImageButton ib: return Source (ib.Source);
			case ProgressBar pb: return (pb.Progress * 100).ToString ("0") + "%";
			case ActivityIndicator ai: return ai.IsRunning ? "(busy)" : null;
			case Slider sl: return sl.Value.ToString ();
			}
			var textProperty = e.GetType ().GetProperty ("Text", typeof (string)) ?? e.GetType ().GetProperty ("ProgressText", typeof (string));
			var progress = e.GetType ().GetProperty ("Progress", typeof (int));
			var text = textProperty == null ? null : Quote ((string) textProperty.GetValue (e));
			return progress == null ? text : progress.GetValue (e) + (text == null ? "" : " " + text);
		}
	}
}
