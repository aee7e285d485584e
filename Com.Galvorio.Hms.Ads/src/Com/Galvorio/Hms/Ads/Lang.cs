/*
 * Maps the Java class com/galvorio/hms/ads/Lang onto an abstract .NET type that holds its
 * VERSION_NAME string constant.
 */
namespace Com.Galvorio.Hms.Ads {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/Lang", DoNotGenerateAcw=true)]
	public abstract class Lang : global::Java.Lang.Object {


		[global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
		public const  string VersionName = "13.4.29.301";

		internal Lang ()
		{
		}
	}

	/// <summary>
	/// This maps the same Java class again, but the error-level Obsolete flag makes any use of it a
	/// compile error.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/Lang", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Lang' type. This type will be removed in a future release.", true)]
	public abstract class LangConsts : global::Com.Galvorio.Hms.Ads.Lang {

		private LangConsts ()
		{
		}
	}

}
