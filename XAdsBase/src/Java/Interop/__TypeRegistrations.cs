/*
 * Maps Java class names in one Java package to the managed types that wrap them. RegisterPackages
 * gives the type manager the package prefix together with a converter. When a managed type is
 * needed for a Java class in that package, the converter fills its mapping table on first use and
 * hands the table and class name to Lookup. Lookup finds the matching entry and loads the managed
 * type by name. A class with no entry resolves to null.
 */
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Internal, so only code in this assembly can call RegisterPackages.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays are paired by position: the package at index 0 is resolved by the
		/// converter at index 0, so adding a package means adding to both arrays in the same order.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string [] { "com/galvorio/hms/ads" },
				new global::System.Converter <string, global::System.Type> [] { lookup_com_galvorio_hms_ads_package });
		}
		
		/// <summary>
		/// javaType is the slash-separated Java class name, and mappings is a table of
		/// "javaPath:ManagedName" entries.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// Each entry has the form "javaPath:ManagedName", for example
			// "com/galvorio/hms/ads/fd:Com.Galvorio.Hms.Ads.Logger", so "com/galvorio/hms/ads/fd"
			// maps to the Logger type.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// LookupTypeMapping returns the managed name from the matching entry, or null when no
			// entry matches.
			if (t != null) {
				// The names carry no assembly, so Type.GetType searches only the calling assembly
				// and the core library; a type defined elsewhere would come back null.
				return global::System.Type.GetType (t);
			}
			// Reached for any Java class in this package that has no entry in the table.
			return null;
		}
#region Mappings
		/// <summary>
		/// Null until the first lookup in this package, then reused for every later lookup.
		/// </summary>
		static string[] package_com_galvorio_hms_ads_mappings;
		/// <summary>
		/// klass is a full Java name such as "com/galvorio/hms/ads/fc", which the table maps to
		/// Com.Galvorio.Hms.Ads.AdEventDispatcher.
		/// </summary>
		static global::System.Type lookup_com_galvorio_hms_ads_package (string klass)
		{
			// The table is built only once, on first use; a concurrent first call could build it
			// twice, but both copies hold the same entries.
			if (package_com_galvorio_hms_ads_mappings == null) {
				// Each entry pairs one Java class with its managed wrapper, and a Java class
				// missing from this list cannot be resolved. A nested Java class keeps its "$"
				// form on the Java side, while its managed name joins the outer and inner names.
				package_com_galvorio_hms_ads_mappings = new string [] {
					"com/galvorio/hms/ads/bt:Com.Galvorio.Hms.Ads.Bt", 
					"com/galvorio/hms/ads/bu:Com.Galvorio.Hms.Ads.Bu", 
					"com/galvorio/hms/ads/bv:Com.Galvorio.Hms.Ads.Bv", 
					"com/galvorio/hms/ads/bw:Com.Galvorio.Hms.Ads.Bw", 
					"com/galvorio/hms/ads/cq:Com.Galvorio.Hms.Ads.Cq", 
					"com/galvorio/hms/ads/ee:Com.Galvorio.Hms.Ads.Ee", 
					"com/galvorio/hms/ads/ef:Com.Galvorio.Hms.Ads.Ef", 
					"com/galvorio/hms/ads/ei:Com.Galvorio.Hms.Ads.Ei", 
					"com/galvorio/hms/ads/ej:Com.Galvorio.Hms.Ads.Ej", 
					"com/galvorio/hms/ads/ek:Com.Galvorio.Hms.Ads.Ek", 
					"com/galvorio/hms/ads/en:Com.Galvorio.Hms.Ads.En", 
					"com/galvorio/hms/ads/eo:Com.Galvorio.Hms.Ads.Eo", 
					"com/galvorio/hms/ads/ep:Com.Galvorio.Hms.Ads.Ep", 
					"com/galvorio/hms/ads/eq:Com.Galvorio.Hms.Ads.Eq", 
					"com/galvorio/hms/ads/ev:Com.Galvorio.Hms.Ads.Ev", 
					"com/galvorio/hms/ads/ew:Com.Galvorio.Hms.Ads.Ew", 
					"com/galvorio/hms/ads/ex:Com.Galvorio.Hms.Ads.Ex", 
					"com/galvorio/hms/ads/ey:Com.Galvorio.Hms.Ads.Ey", 
					"com/galvorio/hms/ads/fb:Com.Galvorio.Hms.Ads.AdComponent", 
					"com/galvorio/hms/ads/fc:Com.Galvorio.Hms.Ads.AdEventDispatcher", 
					"com/galvorio/hms/ads/fd:Com.Galvorio.Hms.Ads.Logger", 
					"com/galvorio/hms/ads/fe:Com.Galvorio.Hms.Ads.AdEventHandler", 
					"com/galvorio/hms/ads/ff:Com.Galvorio.Hms.Ads.AdRequestSender", 
					"com/galvorio/hms/ads/fg:Com.Galvorio.Hms.Ads.AdRequestWrapper", 
					"com/galvorio/hms/ads/fh:Com.Galvorio.Hms.Ads.JavaTypeCodes", 
					"com/galvorio/hms/ads/fj:Com.Galvorio.Hms.Ads.AdOptions", 
					"com/galvorio/hms/ads/fk:Com.Galvorio.Hms.Ads.AdEvent", 
					"com/galvorio/hms/ads/fx:Com.Galvorio.Hms.Ads.Fx", 
					"com/galvorio/hms/ads/fy:Com.Galvorio.Hms.Ads.Fy", 
					"com/galvorio/hms/ads/ga:Com.Galvorio.Hms.Ads.Ga", 
					"com/galvorio/hms/ads/gd:Com.Galvorio.Hms.Ads.AdContentHandler", 
					"com/galvorio/hms/ads/ge:Com.Galvorio.Hms.Ads.AdDefaultReceiver", 
					"com/galvorio/hms/ads/gf:Com.Galvorio.Hms.Ads.AdActionBase", 
					"com/galvorio/hms/ads/gg:Com.Galvorio.Hms.Ads.AdActionReceiver", 
					"com/galvorio/hms/ads/gh:Com.Galvorio.Hms.Ads.AdServiceHelper", 
					"com/galvorio/hms/ads/gi:Com.Galvorio.Hms.Ads.AdComponentBase", 
					"com/galvorio/hms/ads/gk:Com.Galvorio.Hms.Ads.Gk", 
					"com/galvorio/hms/ads/gm:Com.Galvorio.Hms.Ads.Gm", 
					"com/galvorio/hms/ads/gn:Com.Galvorio.Hms.Ads.Gn", 
					"com/galvorio/hms/ads/gq:Com.Galvorio.Hms.Ads.Gq", 
					"com/galvorio/hms/ads/gs:Com.Galvorio.Hms.Ads.Gs", 
					"com/galvorio/hms/ads/gt:Com.Galvorio.Hms.Ads.Gt", 
					"com/galvorio/hms/ads/gu:Com.Galvorio.Hms.Ads.Gu", 
					"com/galvorio/hms/ads/gv:Com.Galvorio.Hms.Ads.Gv", 
					"com/galvorio/hms/ads/gw:Com.Galvorio.Hms.Ads.Gw", 
					"com/galvorio/hms/ads/gx:Com.Galvorio.Hms.Ads.Gx", 
					"com/galvorio/hms/ads/gy:Com.Galvorio.Hms.Ads.Gy", 
					"com/galvorio/hms/ads/gz:Com.Galvorio.Hms.Ads.Gz", 
					"com/galvorio/hms/ads/ha:Com.Galvorio.Hms.Ads.Ha", 
					"com/galvorio/hms/ads/hi:Com.Galvorio.Hms.Ads.Hi", 
					"com/galvorio/hms/ads/hn:Com.Galvorio.Hms.Ads.AdSignal", 
					"com/galvorio/hms/ads/hs:Com.Galvorio.Hms.Ads.Hs", 
					"com/galvorio/hms/ads/iu:Com.Galvorio.Hms.Ads.Iu", 
					"com/galvorio/hms/ads/iv:Com.Galvorio.Hms.Ads.Iv", 
					"com/galvorio/hms/ads/iw:Com.Galvorio.Hms.Ads.AdContentHelper", 
					"com/galvorio/hms/ads/iy:Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry", 
					"com/galvorio/hms/ads/ja:Com.Galvorio.Hms.Ads.ContentAdRequestA", 
					"com/galvorio/hms/ads/jb:Com.Galvorio.Hms.Ads.ContentAdRequestB", 
					"com/galvorio/hms/ads/jc:Com.Galvorio.Hms.Ads.ContentAdRequestC", 
					"com/galvorio/hms/ads/jd:Com.Galvorio.Hms.Ads.ThirdIdAdRequest", 
					"com/galvorio/hms/ads/je:Com.Galvorio.Hms.Ads.ContentDataRequest", 
					"com/galvorio/hms/ads/jf:Com.Galvorio.Hms.Ads.BasicRequest", 
					"com/galvorio/hms/ads/jg:Com.Galvorio.Hms.Ads.ContentDataCommand", 
					"com/galvorio/hms/ads/jh:Com.Galvorio.Hms.Ads.Jh", 
					"com/galvorio/hms/ads/ji:Com.Galvorio.Hms.Ads.Ji", 
					"com/galvorio/hms/ads/jj:Com.Galvorio.Hms.Ads.Jj", 
					"com/galvorio/hms/ads/jk:Com.Galvorio.Hms.Ads.Jk", 
					"com/galvorio/hms/ads/jl:Com.Galvorio.Hms.Ads.Jl", 
					"com/galvorio/hms/ads/jm:Com.Galvorio.Hms.Ads.Jm", 
					"com/galvorio/hms/ads/jn:Com.Galvorio.Hms.Ads.Jn", 
					"com/galvorio/hms/ads/jo:Com.Galvorio.Hms.Ads.Jo", 
					"com/galvorio/hms/ads/jp:Com.Galvorio.Hms.Ads.Jp", 
					"com/galvorio/hms/ads/jq:Com.Galvorio.Hms.Ads.Jq", 
					"com/galvorio/hms/ads/jr:Com.Galvorio.Hms.Ads.Jr", 
					"com/galvorio/hms/ads/js:Com.Galvorio.Hms.Ads.Js", 
					"com/galvorio/hms/ads/jt:Com.Galvorio.Hms.Ads.Jt", 
					"com/galvorio/hms/ads/ju:Com.Galvorio.Hms.Ads.Ju", 
					"com/galvorio/hms/ads/jv:Com.Galvorio.Hms.Ads.Jv", 
					"com/galvorio/hms/ads/jw:Com.Galvorio.Hms.Ads.Jw", 
					"com/galvorio/hms/ads/jx:Com.Galvorio.Hms.Ads.Jx", 
					"com/galvorio/hms/ads/jy:Com.Galvorio.Hms.Ads.ReflectionBridge", 
					"com/galvorio/hms/ads/jz:Com.Galvorio.Hms.Ads.CollectionBridge", 
					"com/galvorio/hms/ads/ka:Com.Galvorio.Hms.Ads.ContextHelper", 
					"com/galvorio/hms/ads/kb:Com.Galvorio.Hms.Ads.ContextEventSender", 
					"com/galvorio/hms/ads/kc:Com.Galvorio.Hms.Ads.ContextChecker", 
					"com/galvorio/hms/ads/ke:Com.Galvorio.Hms.Ads.ReflectionBridge2", 
					"com/galvorio/hms/ads/kf:Com.Galvorio.Hms.Ads.StringTransformer", 
					"com/galvorio/hms/ads/kg:Com.Galvorio.Hms.Ads.ContextInfoProvider", 
					"com/galvorio/hms/ads/kh:Com.Galvorio.Hms.Ads.ContextOperations", 
					"com/galvorio/hms/ads/ki:Com.Galvorio.Hms.Ads.StreamUtilities", 
					"com/galvorio/hms/ads/kj:Com.Galvorio.Hms.Ads.AdsUtility", 
					"com/galvorio/hms/ads/kk:Com.Galvorio.Hms.Ads.AdsCounter", 
					"com/galvorio/hms/ads/kl:Com.Galvorio.Hms.Ads.AdsTaskExecutor", 
					"com/galvorio/hms/ads/kn:Com.Galvorio.Hms.Ads.AdsChecker", 
					"com/galvorio/hms/ads/ko:Com.Galvorio.Hms.Ads.AdsRunnable", 
					"com/galvorio/hms/ads/kp:Com.Galvorio.Hms.Ads.TaskDispatcher", 
					"com/galvorio/hms/ads/kq:Com.Galvorio.Hms.Ads.StringCodec", 
					"com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener:Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener", 
				};
			}
			// The cached table and class name go to Lookup, which returns the managed type or
			// null.
			return Lookup (package_com_galvorio_hms_ads_mappings, klass);
		}
#endregion
	}
}
