// Stands in for Plugin.CurrentActivity: keeps the activity that called Init.
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity {
	public interface ICurrentActivity {
		Activity Activity { get; set; }
		void Init (Activity activity, Bundle bundle);
	}

	public static class CrossCurrentActivity {
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();
	}

	class CurrentActivityImplementation : ICurrentActivity {
		public Activity Activity { get; set; }
		/// <summary>
		/// Init here only stores the activity and ignores the bundle. The real plugin also
		/// registers lifecycle callbacks on the application, so its Activity follows whichever
		/// activity is current.
		/// </summary>
		public void Init (Activity activity, Bundle bundle) => Activity = activity;
	}
}
