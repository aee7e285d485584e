// Stands in for Firebase's FirebaseApp (Xamarin.Firebase.Common): initialising answers an app object.
using Android.Content;

namespace Firebase {
	public class FirebaseApp : Java.Lang.Object {
		public static FirebaseApp Instance { get; private set; }

		public static FirebaseApp InitializeApp (Context context) => Instance ??= new FirebaseApp ();
	}
}
