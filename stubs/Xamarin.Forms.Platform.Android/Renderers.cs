// Stands in for Xamarin.Forms' Android renderer base classes (VisualElementRenderer, ViewRenderer,
// PageRenderer, ElementChangedEventArgs): a renderer is the Android view of a Forms element; the
// platform creates one for each element on screen whose type has an exported renderer, and hands
// it the element (OnElementChanged), then its property changes.
using System;
using System.ComponentModel;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android {

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public interface IVisualElementRenderer : IDisposable {
		VisualElement Element { get; }
		AView View { get; }
		void SetElement (VisualElement element);
	}

	public class VisualElementRenderer<TElement> : global::Android.Widget.FrameLayout, IVisualElementRenderer where TElement : VisualElement {
		/// <summary>Without a context the renderer uses the one Forms.Init was given, as the obsolete constructors do.</summary>
		protected VisualElementRenderer () : base (Forms.Context) { }

		protected VisualElementRenderer (Context context) : base (context ?? Forms.Context) { }

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		AView IVisualElementRenderer.View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			var args = new ElementChangedEventArgs<TElement> (old, element);
			OnElementChanged (args);
			ElementChanged?.Invoke (this, args);
			Invalidate ();
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) { }

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }

		void IDisposable.Dispose () => SetElement (null);
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer () { }

		protected ViewRenderer (Context context) : base (context) { }

		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			AddView (control);
		}
	}

	public class ViewRenderer : ViewRenderer<View, AView> {
		public ViewRenderer () { }
		public ViewRenderer (Context context) : base (context) { }
	}

	public class PageRenderer : VisualElementRenderer<Page> {
		public PageRenderer () { }
		public PageRenderer (Context context) : base (context) { }
	}
}
