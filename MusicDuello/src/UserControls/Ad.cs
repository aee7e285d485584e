/*
 * Two Xamarin.Forms views, CustomAdGMSView and CustomAdHMSView, expose the same ad surface through
 * ICustomAdView: a bindable ad unit id and size, a visibility switch and an AdClicked event.
 * Neither class holds any ad logic. Callers set the bindable values and call OnClicked to raise
 * the event.
 */
using System;
using Xamarin.Forms;

namespace MusicDuello.UserControls
{
    public class CustomAdGMSView : View, ICustomAdView
    {
        /// <summary>
        /// Registered with this class as owner and defaulting to an empty string. Two-way binding
        /// lets a value written on the view flow back to the bound source.
        /// </summary>
        public static readonly BindableProperty AdUnitIdProperty =
            BindableProperty.Create(nameof(AdUnitId), typeof(string), typeof(CustomAdGMSView), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Defaults to "smart" when nothing is bound or set.
        /// </summary>
        public static readonly BindableProperty AdUnitSizeProperty =
            BindableProperty.Create(nameof(AdUnitSize), typeof(string), typeof(CustomAdGMSView), "smart", BindingMode.TwoWay);

        public delegate void ClickedHandler(object sender, EventArgs e);
        public event EventHandler<EventArgs> AdClicked;

        public string AdUnitId {
            get { return (string)GetValue(AdUnitIdProperty) ; }
            set { SetValue(AdUnitIdProperty, value); }
        }

        public string AdUnitSize {
            get { return (string)GetValue(AdUnitSizeProperty); }
            set { SetValue(AdUnitSizeProperty, value); }
        }

        /// <summary>
        /// Mirrors IsVisible, so code holding only the interface can show or hide the ad without
        /// knowing the View type.
        /// </summary>
        public bool SetIsVisible {
            get { return this.IsVisible; }
            set { this.IsVisible = value; }
        }
        /// <summary>
        /// Passes on the given sender rather than this view. The null check skips the call when no
        /// handler is attached, since invoking an empty event would throw.
        /// </summary>
        public void OnClicked(object sender, EventArgs e)
        {
            if (AdClicked != null)
            {
                AdClicked(sender, e);
            }
        }
    }
    /// <summary>
    /// Same contract as CustomAdGMSView, with its bindable properties registered under this class.
    /// </summary>
    public class CustomAdHMSView : View, ICustomAdView
    {
        public static readonly BindableProperty AdUnitIdProperty =
            BindableProperty.Create(nameof(AdUnitId), typeof(string), typeof(CustomAdHMSView), string.Empty, BindingMode.TwoWay);

        public static readonly BindableProperty AdUnitSizeProperty =
            BindableProperty.Create(nameof(AdUnitSize), typeof(string), typeof(CustomAdHMSView), "smart", BindingMode.TwoWay);

        public delegate void ClickedHandler(object sender, EventArgs e);
        public event EventHandler<EventArgs> AdClicked;

        public string AdUnitId {
            get { return (string)GetValue(AdUnitIdProperty) ; }
            set { SetValue(AdUnitIdProperty, value); }
        }

        public string AdUnitSize {
            get { return (string)GetValue(AdUnitSizeProperty); }
            set { SetValue(AdUnitSizeProperty, value); }
        }

        public bool SetIsVisible {
            get { return this.IsVisible; }
            set { this.IsVisible = value; }
        }
        public void OnClicked(object sender, EventArgs e)
        {
            if (AdClicked != null)
            {
                AdClicked(sender, e);
            }
        }
    }
}
