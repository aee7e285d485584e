// The resource ids of the app's Resources/ that the code names. An Android build generates this
// class; none runs here, so it is written by hand (the Android host stand-in maps an id back to its
// file in Resources/ by these names).
namespace MusicDuello.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int icon = 0x7f020000;
            public const int notifica = 0x7f020001;
        }

        public partial class Raw
        {
            public const int error = 0x7f060000;
            public const int gamemusic = 0x7f060001;
            public const int ok = 0x7f060002;
        }
    }
}
