using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads
{
	/// <summary>
	/// <para>Enumeration of advertisement content classification. The enumeration types correspond to the levels adjusted by the advertising industry.</para>
	/// </summary>
	/// <java-name>com/galvorio/hms/ads/ContentClassification</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ContentClassification", DoNotGenerateAcw=true)]
	public abstract class ContentClassification : global::Java.Lang.Object {
		/// <java-name>AD_CONTENT_CLASSIFICATION_A</java-name>
		[global::Android.Runtime.Register ("AD_CONTENT_CLASSIFICATION_A")]
		public const string AdContentClassificationA = "A";


		/// <java-name>AD_CONTENT_CLASSIFICATION_J</java-name>
		[global::Android.Runtime.Register ("AD_CONTENT_CLASSIFICATION_J")]
		public const string AdContentClassificationJ = "J";


		/// <java-name>AD_CONTENT_CLASSIFICATION_PI</java-name>
		[global::Android.Runtime.Register ("AD_CONTENT_CLASSIFICATION_PI")]
		public const string AdContentClassificationPi = "PI";


		/// <java-name>AD_CONTENT_CLASSIFICATION_UNKOWN</java-name>
		[global::Android.Runtime.Register ("AD_CONTENT_CLASSIFICATION_UNKOWN")]
		public const string AdContentClassificationUnkown = "";


		/// <java-name>AD_CONTENT_CLASSIFICATION_W</java-name>
		[global::Android.Runtime.Register ("AD_CONTENT_CLASSIFICATION_W")]
		public const string AdContentClassificationW = "W";

		/// <summary>
		/// The constructor is internal, so code outside this assembly can neither derive from nor
		/// create this type, and the abstract class only serves as a holder for its constants. The
		/// values are C# consts, so they are copied into every calling assembly at compile time.
		/// Changing one here only reaches apps that are rebuilt against the new assembly. The
		/// Register names above each constant must match the Java field names exactly, because they
		/// bind the managed constants to the Java class. DoNotGenerateAcw=true means no Android
		/// callable wrapper is produced, so the registered Java class has to exist in the bound
		/// library at run time.
		/// </summary>
		internal ContentClassification () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ContentClassification&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/ContentClassification</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ContentClassification' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ContentClassification", DoNotGenerateAcw=true)]
	public abstract class ContentClassificationConsts : global::Com.Galvorio.Hms.Ads.ContentClassification {

		/// <summary>
		/// The private constructor leaves the base constructor as the only way in, and nothing
		/// outside this class can call it. Together with the Obsolete attribute set to error, this
		/// means the type cannot be instantiated, derived from or referenced without a compile
		/// error. It registers the same Java class name as ContentClassification, so both managed
		/// types map to one Java type. The constants are reached through the base class, not
		/// declared again here.
		/// </summary>
		private ContentClassificationConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cp</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cp", DoNotGenerateAcw=true)]
	public abstract class StatusCodes : global::Java.Lang.Object {
		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a")]
		public const int Status106 = 106;

		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const int Status5 = 5;

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const int Status6 = 6;

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>D</java-name>
		[global::Android.Runtime.Register ("D")]
		public const int Status9 = 9;

		/// <java-name>e</java-name>
		[global::Android.Runtime.Register ("e")]
		public const int Status101 = 101;

		/// <java-name>F</java-name>
		[global::Android.Runtime.Register ("F")]
		public const int Status8 = 8;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int Status3 = 3;

		/// <java-name>L</java-name>
		[global::Android.Runtime.Register ("L")]
		public const int Status103 = 103;

		/// <java-name>S</java-name>
		[global::Android.Runtime.Register ("S")]
		public const int Status7 = 7;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Status2 = 2;

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const int Status4 = 4;

		/// <summary>
		/// The constructor is internal, so callers only read the constants and cannot create or
		/// extend this type outside the assembly. Several constants here share values with
		/// constants in other tables: Code is 1 here and also in RequestCodes and MediaKinds. A
		/// value on its own therefore does not tell which table it came from. Compare it only
		/// against the table that the receiving API uses.
		/// </summary>
		internal StatusCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;StatusCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cp</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'StatusCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cp", DoNotGenerateAcw=true)]
	public abstract class StatusCodesConsts : global::Com.Galvorio.Hms.Ads.StatusCodes {

		/// <summary>
		/// The private constructor, together with the Obsolete attribute set to error, blocks any
		/// use of this alias at compile time. It registers the same Java name as StatusCodes, so
		/// removing it does not affect the Java binding.
		/// </summary>
		private StatusCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cr</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cr", DoNotGenerateAcw=true)]
	public abstract class RequestCodes : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value2 = 2;

		/// <summary>
		/// The constructor is internal, so this type cannot be created or derived from outside the
		/// assembly. Code is 1 and Value2 is 2. Both are consts that are compiled into callers.
		/// </summary>
		internal RequestCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;RequestCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cr</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'RequestCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cr", DoNotGenerateAcw=true)]
	public abstract class RequestCodesConsts : global::Com.Galvorio.Hms.Ads.RequestCodes {

		/// <summary>
		/// This is an alias that cannot be used, because the constructor is private and Obsolete is
		/// set to error. It binds the same Java class as RequestCodes.
		/// </summary>
		private RequestCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cs</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cs", DoNotGenerateAcw=true)]
	public abstract class ShowCodes : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 4;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int Value7 = 7;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value5 = 5;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. Code is 4 and the other
		/// two values are 5 and 7. These do not continue in order from the values in LoadCodes, so
		/// do not assume the two tables form one sequence.
		/// </summary>
		internal ShowCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ShowCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cs</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ShowCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cs", DoNotGenerateAcw=true)]
	public abstract class ShowCodesConsts : global::Com.Galvorio.Hms.Ads.ShowCodes {

		/// <summary>
		/// This alias is blocked at compile time by the error-level Obsolete attribute and the
		/// private constructor. It shares its Java registration with ShowCodes.
		/// </summary>
		private ShowCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/ct</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ct", DoNotGenerateAcw=true)]
	public abstract class LoadCodes : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 0;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value1 = 1;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. Code is 0 and Value1 is 1 here. In ModeCodes the pairing is reversed: Code is
		/// 2 and Value1 is 1. Members with the same name in different tables do not share a value.
		/// </summary>
		internal LoadCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;LoadCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/ct</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'LoadCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ct", DoNotGenerateAcw=true)]
	public abstract class LoadCodesConsts : global::Com.Galvorio.Hms.Ads.LoadCodes {

		/// <summary>
		/// This alias cannot be used: the constructor is private and Obsolete is set to error. It
		/// binds the same Java class as LoadCodes.
		/// </summary>
		private LoadCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cu</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cu", DoNotGenerateAcw=true)]
	public abstract class AdErrorCodes : global::Java.Lang.Object {
		/// <java-name>A</java-name>
		[global::Android.Runtime.Register ("A")]
		public const int Error704 = 704;

		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const int Error1001 = 1001;

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const int ErrorMinusOne = -1;

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = -100;

		/// <java-name>D</java-name>
		[global::Android.Runtime.Register ("D")]
		public const int Error201 = 201;

		/// <java-name>E</java-name>
		[global::Android.Runtime.Register ("E")]
		public const int Error705 = 705;

		/// <java-name>F</java-name>
		[global::Android.Runtime.Register ("F")]
		public const int Error200 = 200;

		/// <java-name>G</java-name>
		[global::Android.Runtime.Register ("G")]
		public const int Error800 = 800;

		/// <java-name>H</java-name>
		[global::Android.Runtime.Register ("H")]
		public const int Error801 = 801;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int ErrorMinusThree = -3;

		/// <java-name>J</java-name>
		[global::Android.Runtime.Register ("J")]
		public const int Error802 = 802;

		/// <java-name>K</java-name>
		[global::Android.Runtime.Register ("K")]
		public const int Error804 = 804;

		/// <java-name>L</java-name>
		[global::Android.Runtime.Register ("L")]
		public const int Error204 = 204;

		/// <java-name>M</java-name>
		[global::Android.Runtime.Register ("M")]
		public const int Error900 = 900;

		/// <java-name>N</java-name>
		[global::Android.Runtime.Register ("N")]
		public const int Error901 = 901;

		/// <java-name>O</java-name>
		[global::Android.Runtime.Register ("O")]
		public const int Error902 = 902;

		/// <java-name>P</java-name>
		[global::Android.Runtime.Register ("P")]
		public const int Error1100 = 1100;

		/// <java-name>q</java-name>
		[global::Android.Runtime.Register ("q")]
		public const int Error600 = 600;

		/// <java-name>r</java-name>
		[global::Android.Runtime.Register ("r")]
		public const int Error601 = 601;

		/// <java-name>S</java-name>
		[global::Android.Runtime.Register ("S")]
		public const int ErrorMinusTen = -10;

		/// <java-name>t</java-name>
		[global::Android.Runtime.Register ("t")]
		public const int Error610 = 610;

		/// <java-name>u</java-name>
		[global::Android.Runtime.Register ("u")]
		public const int Error611 = 611;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int ErrorMinusTwo = -2;

		/// <java-name>w</java-name>
		[global::Android.Runtime.Register ("w")]
		public const int Error700 = 700;

		/// <java-name>x</java-name>
		[global::Android.Runtime.Register ("x")]
		public const int Error701 = 701;

		/// <java-name>y</java-name>
		[global::Android.Runtime.Register ("y")]
		public const int Error702 = 702;

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const int ErrorMinusFour = -4;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. The codes include
		/// negative values (-1, -2, -3, -4, -10, and -100 for Code), so a check such as "code &gt;
		/// 0 means error" does not hold for this table. ErrorDetails also uses -100 for Code, so
		/// the same number can appear in both tables. The Java field names differ only in letter
		/// case in some places, for example "q" next to "P". Register binds them exactly, so keep
		/// the case unchanged when editing.
		/// </summary>
		internal AdErrorCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;AdErrorCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cu</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'AdErrorCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cu", DoNotGenerateAcw=true)]
	public abstract class AdErrorCodesConsts : global::Com.Galvorio.Hms.Ads.AdErrorCodes {

		/// <summary>
		/// This alias is blocked at compile time by the private constructor and the error-level
		/// Obsolete attribute. It shares the Java registration of AdErrorCodes.
		/// </summary>
		private AdErrorCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cv</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cv", DoNotGenerateAcw=true)]
	public abstract class AdEventNames : global::Java.Lang.Object {
		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const string PlayStartEvent = "playStart";

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const string PlayPauseEvent = "playPause";

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const string Code = "showstart";

		/// <java-name>D</java-name>
		[global::Android.Runtime.Register ("D")]
		public const string IntentFailEvent = "intentFail";

		/// <java-name>F</java-name>
		[global::Android.Runtime.Register ("F")]
		public const string IntentSuccessEvent = "intentSuccess";

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const string ImpressionEvent = "imp";

		/// <java-name>S</java-name>
		[global::Android.Runtime.Register ("S")]
		public const string PlayResumeEvent = "playResume";

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const string PhysicalImpressionEvent = "phyImp";

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const string PlayEndEvent = "playEnd";

		/// <summary>
		/// The constructor is internal, so the type only holds constants. The event name strings
		/// are matched by exact text. The case is mixed ("showstart" is all lower case, while
		/// "playStart" is camel case), so copy the values exactly when comparing them.
		/// </summary>
		internal AdEventNames () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;AdEventNames&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cv</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'AdEventNames' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cv", DoNotGenerateAcw=true)]
	public abstract class AdEventNamesConsts : global::Com.Galvorio.Hms.Ads.AdEventNames {

		/// <summary>
		/// This alias cannot be used, because of the private constructor and the error-level
		/// Obsolete attribute. It binds the same Java class as AdEventNames.
		/// </summary>
		private AdEventNamesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cw</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cw", DoNotGenerateAcw=true)]
	public abstract class ResultFlags : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value0 = 0;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. Code is 1 and Value0 is 0.
		/// </summary>
		internal ResultFlags () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ResultFlags&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cw</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ResultFlags' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cw", DoNotGenerateAcw=true)]
	public abstract class ResultFlagsConsts : global::Com.Galvorio.Hms.Ads.ResultFlags {

		/// <summary>
		/// This alias is blocked at compile time and shares its Java registration with ResultFlags.
		/// </summary>
		private ResultFlagsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cx</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cx", DoNotGenerateAcw=true)]
	public abstract class MediaKinds : global::Java.Lang.Object {
		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const int Kind6 = 6;

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const int Kind7 = 7;

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int Kind3 = 3;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Kind2 = 2;

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const int Kind5 = 5;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. The values shown are 1,
		/// 2, 3, 5, 6 and 7, with no 4. Code that loops over a contiguous range would include a
		/// number that no constant here defines.
		/// </summary>
		internal MediaKinds () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;MediaKinds&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cx</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'MediaKinds' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cx", DoNotGenerateAcw=true)]
	public abstract class MediaKindsConsts : global::Com.Galvorio.Hms.Ads.MediaKinds {

		/// <summary>
		/// This alias cannot be used: the constructor is private and Obsolete is set to error. It
		/// binds the same Java class as MediaKinds.
		/// </summary>
		private MediaKindsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cy</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cy", DoNotGenerateAcw=true)]
	public abstract class ActionCodes : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int Action3 = 3;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Action2 = 2;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. The values are 1, 2 and 3.
		/// </summary>
		internal ActionCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ActionCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cy</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ActionCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cy", DoNotGenerateAcw=true)]
	public abstract class ActionCodesConsts : global::Com.Galvorio.Hms.Ads.ActionCodes {

		/// <summary>
		/// This alias is blocked at compile time and shares its Java registration with ActionCodes.
		/// </summary>
		private ActionCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/cz</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cz", DoNotGenerateAcw=true)]
	public abstract class StatusFlags : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Flag2 = 2;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. StatusFlags and
		/// DeviceFlags have identical values (Code is 1, Flag2 is 2), but they are separate Java
		/// classes. They cannot be told apart by value alone.
		/// </summary>
		internal StatusFlags () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;StatusFlags&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/cz</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'StatusFlags' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/cz", DoNotGenerateAcw=true)]
	public abstract class StatusFlagsConsts : global::Com.Galvorio.Hms.Ads.StatusFlags {

		/// <summary>
		/// This alias is blocked by the private constructor and the error-level Obsolete attribute.
		/// It binds the same Java class as StatusFlags.
		/// </summary>
		private StatusFlagsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/db</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/db", DoNotGenerateAcw=true)]
	public abstract class DeviceFlags : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 1;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Flag2 = 2;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. The values match StatusFlags, but the Java class is registered separately.
		/// </summary>
		internal DeviceFlags () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;DeviceFlags&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/db</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'DeviceFlags' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/db", DoNotGenerateAcw=true)]
	public abstract class DeviceFlagsConsts : global::Com.Galvorio.Hms.Ads.DeviceFlags {

		/// <summary>
		/// This alias cannot be used and shares its Java registration with DeviceFlags.
		/// </summary>
		private DeviceFlagsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dc</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dc", DoNotGenerateAcw=true)]
	public abstract class AdDataKeys : global::Java.Lang.Object {
		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a")]
		public const string RequestId = "request_id";

		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const string ExceptionId = "exception_id";

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const string SdkVersion = "sdk_version";

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const string Code = "adSlotParam";

		/// <java-name>D</java-name>
		[global::Android.Runtime.Register ("D")]
		public const string ShowId = "show_id";

		/// <java-name>e</java-name>
		[global::Android.Runtime.Register ("e")]
		public const string NeedAppDownload = "need_app_download";

		/// <java-name>F</java-name>
		[global::Android.Runtime.Register ("F")]
		public const string IsAutoDownload = "is_auto_download";

		/// <java-name>g</java-name>
		[global::Android.Runtime.Register ("g")]
		public const string LinkedCustomShowId = "linked_custom_show_id";

		/// <java-name>h</java-name>
		[global::Android.Runtime.Register ("h")]
		public const string LinkedCustomVideoMode = "linked_custom_linked_video_mode";

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const string ContentId = "content_id";

		/// <java-name>j</java-name>
		[global::Android.Runtime.Register ("j")]
		public const string LinkedCustomMuteState = "linked_custom_mute_state";

		/// <java-name>k</java-name>
		[global::Android.Runtime.Register ("k")]
		public const string LinkedCustomReturnAdDirect = "linked_custom_return_ad_direct";

		/// <java-name>L</java-name>
		[global::Android.Runtime.Register ("L")]
		public const string AgProtocolStatus = "ag_protocol_status";

		/// <java-name>m</java-name>
		[global::Android.Runtime.Register ("m")]
		public const string MsgName = "msg_name";

		/// <java-name>n</java-name>
		[global::Android.Runtime.Register ("n")]
		public const string MsgJson = "msg_json";

		/// <java-name>o</java-name>
		[global::Android.Runtime.Register ("o")]
		public const string MsgAction = "msg_action";

		/// <java-name>p</java-name>
		[global::Android.Runtime.Register ("p")]
		public const string IntentAction = "intent_action";

		/// <java-name>q</java-name>
		[global::Android.Runtime.Register ("q")]
		public const string ContentRecord = "contentRecord";

		/// <java-name>r</java-name>
		[global::Android.Runtime.Register ("r")]
		public const string CallerPackageName = "caller_package_name";

		/// <java-name>S</java-name>
		[global::Android.Runtime.Register ("S")]
		public const string AdPreloadInterval = "adPreloadIntv";

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const string Content = "content";

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const string DownloadSource = "download_source";

		/// <summary>
		/// The constructor is internal, so the type only holds constants. These are key strings and
		/// must match exactly. Most use snake_case, but "adSlotParam", "contentRecord" and
		/// "adPreloadIntv" do not, so keep each spelling as it is. Changing a key string changes
		/// which entry is looked up.
		/// </summary>
		internal AdDataKeys () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;AdDataKeys&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dc</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'AdDataKeys' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dc", DoNotGenerateAcw=true)]
	public abstract class AdDataKeysConsts : global::Com.Galvorio.Hms.Ads.AdDataKeys {

		/// <summary>
		/// This alias is blocked at compile time and binds the same Java class as AdDataKeys.
		/// </summary>
		private AdDataKeysConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dd</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dd", DoNotGenerateAcw=true)]
	public abstract class ModeCodes : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 2;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value1 = 1;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. Code is 2 and Value1 is 1.
		/// </summary>
		internal ModeCodes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ModeCodes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dd</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ModeCodes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dd", DoNotGenerateAcw=true)]
	public abstract class ModeCodesConsts : global::Com.Galvorio.Hms.Ads.ModeCodes {

		/// <summary>
		/// This alias cannot be used: the constructor is private and Obsolete is set to error. It
		/// shares its Java registration with ModeCodes.
		/// </summary>
		private ModeCodesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/de</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/de", DoNotGenerateAcw=true)]
	public abstract class ErrorDetails : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = -100;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int ErrorMinus38 = -38;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. Both values are negative:
		/// Code is -100 and ErrorMinus38 is -38.
		/// </summary>
		internal ErrorDetails () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ErrorDetails&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/de</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ErrorDetails' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/de", DoNotGenerateAcw=true)]
	public abstract class ErrorDetailsConsts : global::Com.Galvorio.Hms.Ads.ErrorDetails {

		/// <summary>
		/// This alias is blocked at compile time and binds the same Java class as ErrorDetails.
		/// </summary>
		private ErrorDetailsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/df</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/df", DoNotGenerateAcw=true)]
	public abstract class ImageFormats : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const string Code = "img";

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const string GifFormat = "gif";

		/// <summary>
		/// The constructor is internal, so the type only holds constants. These are short format
		/// names such as "gif". They are separate from the full MIME strings in MimeTypes, so they
		/// are not interchangeable with them.
		/// </summary>
		internal ImageFormats () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ImageFormats&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/df</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ImageFormats' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/df", DoNotGenerateAcw=true)]
	public abstract class ImageFormatsConsts : global::Com.Galvorio.Hms.Ads.ImageFormats {

		/// <summary>
		/// This alias cannot be used and shares its Java registration with ImageFormats.
		/// </summary>
		private ImageFormatsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dg</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dg", DoNotGenerateAcw=true)]
	public abstract class MimeTypes : global::Java.Lang.Object {
		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const string GifMimeType = "image/gif";

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const string Code = "video/mp4";

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const string JpgMimeType = "image/jpg";

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const string JpegMimeType = "image/jpeg";

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const string PngMimeType = "image/png";

		/// <summary>
		/// The constructor is internal, so the type only holds constants. Both "image/jpg" and
		/// "image/jpeg" are defined, so a check for JPEG content may need to accept either string.
		/// </summary>
		internal MimeTypes () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;MimeTypes&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dg</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'MimeTypes' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dg", DoNotGenerateAcw=true)]
	public abstract class MimeTypesConsts : global::Com.Galvorio.Hms.Ads.MimeTypes {

		/// <summary>
		/// This alias is blocked by the private constructor and the error-level Obsolete attribute.
		/// It binds the same Java class as MimeTypes.
		/// </summary>
		private MimeTypesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/di</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/di", DoNotGenerateAcw=true)]
	public abstract class AdStates : global::Java.Lang.Object {
		/// <java-name>B</java-name>
		[global::Android.Runtime.Register ("B")]
		public const int State4 = 4;

		/// <java-name>C</java-name>
		[global::Android.Runtime.Register ("C")]
		public const int State5 = 5;

		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 0;

		/// <java-name>F</java-name>
		[global::Android.Runtime.Register ("F")]
		public const int State7 = 7;

		/// <java-name>I</java-name>
		[global::Android.Runtime.Register ("I")]
		public const int State2 = 2;

		/// <java-name>S</java-name>
		[global::Android.Runtime.Register ("S")]
		public const int State6 = 6;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int State1 = 1;

		/// <java-name>Z</java-name>
		[global::Android.Runtime.Register ("Z")]
		public const int State3 = 3;

		/// <summary>
		/// The constructor is internal, so the type only holds constants. The states cover 0
		/// through 7 without gaps, with Code as 0.
		/// </summary>
		internal AdStates () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;AdStates&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/di</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'AdStates' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/di", DoNotGenerateAcw=true)]
	public abstract class AdStatesConsts : global::Com.Galvorio.Hms.Ads.AdStates {

		/// <summary>
		/// This alias cannot be used and shares its Java registration with AdStates.
		/// </summary>
		private AdStatesConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dj</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dj", DoNotGenerateAcw=true)]
	public abstract class BoolFlags : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 0;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value1 = 1;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. Code is 0 and Value1 is 1.
		/// </summary>
		internal BoolFlags () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;BoolFlags&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dj</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'BoolFlags' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dj", DoNotGenerateAcw=true)]
	public abstract class BoolFlagsConsts : global::Com.Galvorio.Hms.Ads.BoolFlags {

		/// <summary>
		/// This alias is blocked at compile time and binds the same Java class as BoolFlags.
		/// </summary>
		private BoolFlagsConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dk</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dk", DoNotGenerateAcw=true)]
	public abstract class RewardKeys : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const string Code = "reward_status_receive";

		/// <summary>
		/// The constructor is internal, so the type only holds its single key string. The string
		/// must match exactly.
		/// </summary>
		internal RewardKeys () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;RewardKeys&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dk</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'RewardKeys' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dk", DoNotGenerateAcw=true)]
	public abstract class RewardKeysConsts : global::Com.Galvorio.Hms.Ads.RewardKeys {

		/// <summary>
		/// This alias cannot be used and shares its Java registration with RewardKeys.
		/// </summary>
		private RewardKeysConsts () : base ()  {  }
	}

	/// <java-name>com/galvorio/hms/ads/dm</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dm", DoNotGenerateAcw=true)]
	public abstract class ModeFlags : global::Java.Lang.Object {
		/// <java-name>Code</java-name>
		[global::Android.Runtime.Register ("Code")]
		public const int Code = 0;

		/// <java-name>V</java-name>
		[global::Android.Runtime.Register ("V")]
		public const int Value1 = 1;

		/// <summary>
		/// The constructor is internal, so the type cannot be created or derived from outside the
		/// assembly. Code is 0 and Value1 is 1, the same values as BoolFlags, but this is a
		/// separate Java class.
		/// </summary>
		internal ModeFlags () {}
	}

/// <summary>
/// <para>This class has been deprecated. Use the &apos;ModeFlags&apos; type. This type will be removed in a future release.</para>
/// </summary>
/// <java-name>com/galvorio/hms/ads/dm</java-name>

	[global::System.ObsoleteAttribute (@"Use the 'ModeFlags' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/dm", DoNotGenerateAcw=true)]
	public abstract class ModeFlagsConsts : global::Com.Galvorio.Hms.Ads.ModeFlags {

		/// <summary>
		/// This alias is blocked by the private constructor and the error-level Obsolete attribute.
		/// It binds the same Java class as ModeFlags.
		/// </summary>
		private ModeFlagsConsts () : base ()  {  }
	}
}
