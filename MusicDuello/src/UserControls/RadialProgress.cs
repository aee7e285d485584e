/*
 * Declares a Xamarin.Forms view whose whole state lives in bindable properties: the progress, its
 * maximum, four colours, a display mode and a text. The class holds no logic. Each CLR property
 * only reads or writes its BindableProperty, so bindings, styles and code that call SetValue
 * directly all write to the same store, and whatever draws the control reads its values from
 * there.
 */
using Xamarin.Forms;

namespace MusicDuello.UserControls
{
    /// <summary>
    /// What the radial progress writes in its centre: the progress value or its percentage of Max.
    /// </summary>
    public enum DisplayModeTypes
    {
        Number,
        Percentage
    }

    /// <summary>
    /// Round progress indicator (the time left to guess); the platform renderer draws it from
    /// these bindable properties.
    /// </summary>
    public class RadialProgress : View
    {
        /// <summary>
        /// Each registration passes the public property's name, its type, the owner type and the
        /// default value; the getters below cast GetValue to that type, so every default must be of
        /// the declared type.
        /// </summary>
        public static readonly BindableProperty ProgressProperty =
            BindableProperty.Create(nameof(Progress), typeof(int), typeof(RadialProgress), 0);

        public static readonly BindableProperty MaxProperty =
            BindableProperty.Create(nameof(Max), typeof(int), typeof(RadialProgress), 100);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(RadialProgress), Color.White);

        /// <summary>
        /// Registered under the name MaxReachedBorderColor, which bindings and XAML must use,
        /// although the field is called MaxReachedColorProperty.
        /// </summary>
        public static readonly BindableProperty MaxReachedColorProperty =
            BindableProperty.Create(nameof(MaxReachedBorderColor), typeof(Color), typeof(RadialProgress), Color.Red);

        public static readonly BindableProperty FillColorProperty =
            BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(RadialProgress), Color.Orange);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(RadialProgress), Color.White);

        public static readonly BindableProperty DisplayModeProperty =
            BindableProperty.Create(nameof(DisplayMode), typeof(DisplayModeTypes), typeof(RadialProgress), DisplayModeTypes.Number);

        public static readonly BindableProperty ProgressTextProperty =
            BindableProperty.Create(nameof(ProgressText), typeof(string), typeof(RadialProgress), string.Empty);

        /// <summary>
        /// Bindings write through SetValue without calling this setter, so logic added to any
        /// setter here would not run for bound values.
        /// </summary>
        public int Progress
        {
            get { return (int)GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }

        public int Max
        {
            get { return (int)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Color MaxReachedBorderColor
        {
            get { return (Color)GetValue(MaxReachedColorProperty); }
            set { SetValue(MaxReachedColorProperty, value); }
        }

        public Color FillColor
        {
            get { return (Color)GetValue(FillColorProperty); }
            set { SetValue(FillColorProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public DisplayModeTypes DisplayMode
        {
            get { return (DisplayModeTypes)GetValue(DisplayModeProperty); }
            set { SetValue(DisplayModeProperty, value); }
        }

        public string ProgressText
        {
            get { return (string)GetValue(ProgressTextProperty); }
            set { SetValue(ProgressTextProperty, value); }
        }
    }
}
