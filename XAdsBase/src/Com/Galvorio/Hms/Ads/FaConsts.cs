/*
 * Obsolete abstract alias of Fa registered to the same Java class; the true error flag makes any
 * reference fail compilation.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	/// <java-name>com/galvorio/hms/ads/fa</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/fa", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Fa' type. This type will be removed in a future release.", true)]
	public abstract class FaConsts : global::Com.Galvorio.Hms.Ads.Fa {

		/// <summary>
		/// Being private, this constructor stops any outside code from deriving from the type.
		/// </summary>
		private FaConsts () : base ()
		{}
	}
}
