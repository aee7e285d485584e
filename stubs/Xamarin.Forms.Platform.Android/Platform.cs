// Stands in for Xamarin.Forms' Android Platform and its activities (FormsApplicationActivity,
// FormsAppCompatActivity): the activity loads the Forms Application and forwards its lifecycle
// (start, sleep, resume) and the Back key; the platform shows the page on top (Appearing and
// Disappearing as pages come and go), creates the exported renderers of the elements on screen,
// and turns Forms' alerts, action sheets and prompts into dialogs on the host's screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {

	public class Platform {
		static Dictionary<Type, Type> exported;
		readonly ConditionalWeakTable<Element, IVisualElementRenderer> renderers = new ConditionalWeakTable<Element, IVisualElementRenderer> ();
		Page shown;

		public static Platform Current { get; private set; }

		public Application Application { get; }

		internal Platform (global::Android.Content.Context context, Application application)
		{
			Application = application;
			Current = this;
			var owner = new object ();
			MessagingCenter.Subscribe<Page, AlertArguments> (this, Page.AlertSignalName, (page, a) => {
				var buttons = new List<string> ();
				if (a.Accept != null) buttons.Add (a.Accept);
				if (a.Cancel != null) buttons.Add (a.Cancel);
				ShowDialog (a.Title, a.Message, buttons, false, answer => a.SetResult (a.Accept != null && answer == a.Accept));
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (this, Page.ActionSheetSignalName, (page, a) => {
				var buttons = new List<string> ();
				if (a.Destruction != null) buttons.Add (a.Destruction);
				buttons.AddRange (a.Buttons ?? Enumerable.Empty<string> ());
				if (a.Cancel != null) buttons.Add (a.Cancel);
				ShowDialog (a.Title, null, buttons, false, answer => a.SetResult (answer));
			});
			MessagingCenter.Subscribe<Page, PromptArguments> (this, Page.PromptSignalName, (page, a) => {
				var buttons = new List<string> { a.Accept ?? "OK", a.Cancel ?? "Cancel" };
				ShowDialog (a.Title, a.Message, buttons, true, answer => a.SetResult (answer == (a.Cancel ?? "Cancel") ? null : answer == (a.Accept ?? "OK") ? a.InitialValue : answer));
			});
			Looper.MainLooper.Idle += Update;
		}

		static void ShowDialog (string title, string message, IList<string> buttons, bool text, Action<string> answer)
		{
			PendingDialog d = null;
			d = new PendingDialog { Title = title, Message = message, Buttons = buttons, AcceptsText = text, Answer = a => { ActivityThread.Dialogs.Remove (d); answer (a); } };
			ActivityThread.Dialogs.Add (d);
		}

		/// <summary>The page in front: the top modal page or the main page, through navigation pages.</summary>
		public Page ShownPage {
			get {
				var main = Application?.MainPage;
				if (main == null) return null;
				Page page = main.Navigation.ModalStack.LastOrDefault () ?? main;
				while (page is NavigationPage nav && nav.CurrentPage != null)
					page = nav.CurrentPage;
				return page;
			}
		}

		/// <summary>Runs when the main looper is idle, as a layout pass: appearing pages and new renderers.</summary>
		public void Update ()
		{
			if (ActivityThread.Ended)
				return;
			var page = ShownPage;
			if (page != shown) {
				var old = shown;
				shown = page;
				((IPageController) old)?.SendDisappearing ();
				((IPageController) page)?.SendAppearing ();
			}
			if (page != null)
				Render (page);
		}

		void Render (Element element)
		{
			// On screen, as when its renderer is attached: a page's alerts now go out.
			if (element is VisualElement shownElement && !shownElement.IsPlatformEnabled)
				shownElement.IsPlatformEnabled = true;
			if (element is VisualElement ve && !renderers.TryGetValue (element, out _)) {
				var type = RendererTypeFor (element.GetType ());
				if (type != null) {
					var renderer = CreateRenderer (type);
					renderers.Add (element, renderer);
					renderer.SetElement (ve);
				}
			}
			foreach (var child in ((IElementController) element).LogicalChildren.ToList ())
				Render (child);
			if (element is MultiPage<Page> multi && multi.CurrentPage != null && !((IElementController) element).LogicalChildren.Contains (multi.CurrentPage))
				Render (multi.CurrentPage);
		}

		public static IVisualElementRenderer GetRenderer (VisualElement element)
			=> Current != null && Current.renderers.TryGetValue (element, out var r) ? r : null;

		static IVisualElementRenderer CreateRenderer (Type type)
		{
			var withContext = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (global::Android.Content.Context) }, null);
			if (withContext != null)
				return (IVisualElementRenderer) withContext.Invoke (new object [] { Forms.Context });
			return (IVisualElementRenderer) Activator.CreateInstance (type, true);
		}

		/// <summary>The renderer exported for the type or its nearest base type, as Forms' Registrar finds it.</summary>
		static Type RendererTypeFor (Type elementType)
		{
			if (exported == null) {
				exported = new Dictionary<Type, Type> ();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					foreach (var a in assembly.GetCustomAttributes<ExportRendererAttribute> ())
						exported [a.ElementType] = a.RendererType;
			}
			for (var t = elementType; t != null && t != typeof (Element); t = t.BaseType)
				if (exported.TryGetValue (t, out var r))
					return r;
			return null;
		}

		/// <summary>Back as Forms handles it on Android: the top modal page, or the main page, first.</summary>
		internal bool HandleBackPressed ()
		{
			var main = Application?.MainPage;
			if (main == null)
				return false;
			var modal = main.Navigation.ModalStack.LastOrDefault ();
			if (modal != null) {
				if (!modal.SendBackButtonPressed ())
					main.Navigation.PopModalAsync ();
				return true;
			}
			return main.SendBackButtonPressed ();
		}
	}

	public class FormsApplicationActivity : Activity {
		enum Step { Uninitialized, OnCreate, OnStart, OnResume, OnPause, OnStop, OnRestart, OnDestroy }
		Step previous = Step.Uninitialized, current = Step.Uninitialized;
		Application application;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Change (Step.OnCreate);
		}

		/// <summary>Shows the application's main page and ties the app's lifecycle to this activity's.</summary>
		protected void LoadApplication (Application application)
		{
			this.application = application ?? throw new ArgumentNullException (nameof (application));
			Xamarin.Forms.Application.SetCurrentApplication (application);
			new Platform (this, application);
		}

		protected override void OnStart () { base.OnStart (); Change (Step.OnStart); }
		protected override void OnResume () { base.OnResume (); Change (Step.OnResume); }
		protected override void OnPause () { base.OnPause (); Change (Step.OnPause); }
		protected override void OnStop () { base.OnStop (); Change (Step.OnStop); }
		protected override void OnRestart () { base.OnRestart (); Change (Step.OnRestart); }
		protected override void OnDestroy () { base.OnDestroy (); Change (Step.OnDestroy); }

		public override void OnBackPressed ()
		{
			if (Platform.Current != null && Platform.Current.HandleBackPressed ())
				return;
			base.OnBackPressed ();
		}

		void Change (Step state)
		{
			previous = current;
			current = state;
			if (application == null)
				return;
			if (previous == Step.OnCreate && current == Step.OnStart)
				application.SendStart ();
			else if (previous == Step.OnRestart && current == Step.OnStart)
				application.SendResume ();
			else if (previous == Step.OnPause && current == Step.OnStop)
				application.SendSleep ();
		}
	}

	public class FormsAppCompatActivity : FormsApplicationActivity { }
}
