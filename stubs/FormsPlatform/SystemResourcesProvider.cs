// Stand-in for a Forms platform's ISystemResourcesProvider: the device styles (Device.Styles) that
// Application reads as its system resources.
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsStandIn
{
    public sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var risorse = new ResourceDictionary();
            risorse[Device.Styles.TitleStyleKey] = Stile(NamedSize.Title);
            risorse[Device.Styles.SubtitleStyleKey] = Stile(NamedSize.Subtitle);
            risorse[Device.Styles.BodyStyleKey] = Stile(NamedSize.Body);
            risorse[Device.Styles.CaptionStyleKey] = Stile(NamedSize.Caption);
            risorse[Device.Styles.ListItemTextStyleKey] = Stile(NamedSize.Medium);
            risorse[Device.Styles.ListItemDetailTextStyleKey] = Stile(NamedSize.Small);
            return risorse;
        }

        static Style Stile(NamedSize size)
        {
            // Only a named font size is set here; Android's Forms provider reads each style from
            // the theme, with color and font family.
            var stile = new Style(typeof(Label));
            stile.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) });
            return stile;
        }
    }
}
