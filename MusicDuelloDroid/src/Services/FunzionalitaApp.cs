namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// The app's functions as the cloud describes them, shared through CloudDb.FunzionalitaApp. No
    /// code reads it yet, so it has no members.
    /// </summary>
    public class FunzionalitaApp
    {
    }

    /// <summary>
    /// The cloud databases of the apps, shared through CloudDb.DbApps. No code reads it yet, so it
    /// has no members.
    /// </summary>
    public class DbApps
    {
    }
}
