/*
 * Xamarin.Forms controls that add a Click event and a bindable Tag to a button, two images, a
 * grid, a label and a stack layout, all implementing ICustomContentView. Each constructor attaches
 * a TapGestureRecognizer whose Tapped handler raises Click only when a subscriber exists, passing
 * sender and EventArgs through unchanged. Tag is a two-way bindable object slot, so a page can
 * attach any value to a control and read it back when handling Click.
 */
using System;
using MusicDuello.Common;
using Xamarin.Forms;

namespace MusicDuello.UserControls
{
    // Create Button Subclass

    public class CustomButton : Button, ICustomContentView
    {
        /// <summary>
        /// Raised by Button.Clicked: on a device the native button takes the touch, so the tap
        /// recognizer added in the constructor does not fire.
        /// </summary>
        public event Global.ClickHandler Click;
        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);

        /// <summary>
        /// Both the recognizer and Button.Clicked feed Btn_Clicked, so Click is raised from
        /// whichever path the platform delivers.
        /// </summary>
        public CustomButton()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
            this.Clicked += Btn_Clicked;
        }

        /// <summary>
        /// Raising an event with no subscribers would throw a NullReferenceException, which is why
        /// the null check is needed.
        /// </summary>
        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
        }

        // Add Tag property
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
    }

    /// <summary>
    /// Plain Xamarin.Forms Image with the same tap-to-Click wiring and Tag slot. Unlike
    /// CustomImage, it does not build on CachedImage.
    /// </summary>
    public class CustomFFImage : Image, ICustomContentView
    {
        public event Global.ClickHandler Click;
        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);

        public CustomFFImage()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
        }

        // Add Tag property
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
    }

    /// <summary>
    /// Grid variant that adds a bindable CornerRadius alongside Tag.
    /// </summary>
    public class CustomGrid : Grid, ICustomContentView
    {
        public delegate void ClickHandler(object sender, EventArgs e);

        public event Global.ClickHandler Click;
        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);
        /// <summary>
        /// A float defaulting to 0f. This class only stores the value and does not apply it to
        /// layout or drawing itself.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(float), typeof(CustomGrid), 0f);

        public CustomGrid()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
        }

        // Add Tag property
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
        public float CornerRadius
        {
            get { return (float)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }

    /// <summary>
    /// A Label has no click of its own, so it gains Click only through the tap recognizer added in
    /// its constructor.
    /// </summary>
    public class CustomLabel : Label, ICustomContentView
    {
        public event Global.ClickHandler Click;
        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);

        public CustomLabel()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
        }

        // Add Tag property
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
    }

    /// <summary>
    /// StackLayout with the same tap-to-Click wiring and Tag slot.
    /// </summary>
    public class CustomStackLayout : StackLayout, ICustomContentView
    {
        public event Global.ClickHandler Click;
        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);

        public CustomStackLayout()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
        }

        // Add Tag property
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
    }

    /// <summary>
    /// Builds on FFImageLoading's CachedImage, so it keeps that library's image loading and caching
    /// while adding the same Click and Tag members.
    /// </summary>
    public class CustomImage: FFImageLoading.Forms.CachedImage, ICustomContentView
    {
        public event Global.ClickHandler Click;

        // Create new bindable property object to store Tag
        public static readonly BindableProperty TagProperty = BindableProperty.Create(nameof(Tag), typeof(object), typeof(CustomImage), null, BindingMode.TwoWay);

        /// <summary>
        /// An image has no tap event of its own, so without this recognizer Click would never be
        /// raised.
        /// </summary>
        public CustomImage()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Btn_Clicked;
            this.GestureRecognizers.Add(tap);
        }

        void Btn_Clicked(object sender, EventArgs e)
        {
            if (Click != null)
                Click(sender, e);
		}


		// Add Tag property
		public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }
    }
}
