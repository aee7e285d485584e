/*
 * Declares a parameterless delegate type returning void for event callbacks.
 */
namespace MusicDuello.Droid.Services
{
    public delegate void EventHandler();
}
