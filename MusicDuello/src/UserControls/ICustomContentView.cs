using MusicDuello.Common;

namespace MusicDuello.UserControls
{
    /// <summary>
    /// A control that carries a Tag and raises Click when tapped; the pages read the Tag of the
    /// sender in their click handlers.
    /// </summary>
    public interface ICustomContentView
    {
        object Tag { get; set; }

        event Global.ClickHandler Click;
    }
}
