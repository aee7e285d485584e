/*
 * Process-wide shared state in static fields: a timeout value of 10000, a string list, a
 * string-keyed object dictionary and single FunzionalitaApp and DbApps instances. The collections
 * are plain lists and dictionaries with no locking.
 */
using MusicDuello.Common.Services;
using System.Collections.Generic;

namespace MusicDuello.Droid.Services
{
    public static class CloudDb
    {
        public static int TimeoutCloud = 10000;
        public static List<string> LockDb = new List<string>();
        public static Dictionary<string, object> ResponseDb = new Dictionary<string, object>();
        public static FunzionalitaApp FunzionalitaApp = new FunzionalitaApp();
        public static DbApps DbApps = new DbApps();
    }
}
