namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Push messages of the Galvorio (HMS) services. DroidApp imports its members; the app registers
    /// no push handling, so it has none.
    /// </summary>
    public static class HMSPush
    {
    }
}
