using System;

namespace MusicDuello.UserControls
{
    /// <summary>
    /// Banner view shared by the Google and the HMS ad views, so the pages can build either one.
    /// </summary>
    public interface ICustomAdView
    {
        string AdUnitId { get; set; }

        string AdUnitSize { get; set; }

        bool SetIsVisible { get; set; }

        event EventHandler<EventArgs> AdClicked;
    }
}
