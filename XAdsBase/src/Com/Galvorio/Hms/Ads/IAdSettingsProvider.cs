using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/n", "", "Com.Galvorio.Hms.Ads.INInvoker")]
	public interface IAdSettingsProvider : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='B' and count(parameter)=0]"
		[Register ("B", "()Landroid/location/Location;", "GetBHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		global::Android.Locations.Location? GetLocation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='B' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("B", "(Ljava/lang/String;)V", "GetB_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetLocationSource (string? source);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='C' and count(parameter)=0]"
		[Register ("C", "()Lcom/galvorio/hms/ads/RequestOptions;", "GetCHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		global::Com.Galvorio.Hms.Ads.RequestOptions GetRequestOptions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='C' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("C", "(Ljava/lang/String;)V", "GetC_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetAdContentId (string? contentId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()Ljava/lang/String;", "GetCodeHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		string Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("Code", "(Landroid/content/Context;)Z", "GetCode_Landroid_content_Context_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		bool Code (global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("Code", "(Landroid/location/Location;)V", "GetCode_Landroid_location_Location_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Android.Locations.Location? location);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("Code", "(Z)V", "GetCode_ZHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void Code (bool value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void Code (int value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("Code", "(Ljava/lang/Integer;)V", "GetCode_Ljava_lang_Integer_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Java.Lang.Integer? value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Code", "(Ljava/lang/String;)V", "GetCode_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void Code (string? value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='D' and count(parameter)=0]"
		[Register ("D", "()Ljava/lang/String;", "GetDHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		string GetDeviceId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='F' and count(parameter)=0]"
		[Register ("F", "()Ljava/lang/String;", "GetFHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		string GetFormat ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='F' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("F", "(Ljava/lang/String;)V", "GetF_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetFormat (string? format);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='I' and count(parameter)=0]"
		[Register ("I", "()I", "GetIHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		int GetMaxAdCount ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='I' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("I", "(Ljava/lang/Integer;)V", "GetI_Ljava_lang_Integer_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetMaxAdCountValue (global::Java.Lang.Integer? count);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='I' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("I", "(Ljava/lang/String;)V", "GetI_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetAdSlotId (string? slotId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='S' and count(parameter)=0]"
		[Register ("S", "()Z", "GetSHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		bool IsEnabled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='S' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("S", "(Ljava/lang/String;)V", "GetS_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetAppId (string? appId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='V' and count(parameter)=0]"
		[Register ("V", "()Ljava/lang/String;", "GetVHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		string GetVersion ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='V' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("V", "(Ljava/lang/Integer;)V", "GetV_Ljava_lang_Integer_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetVersionValue (global::Java.Lang.Integer? version);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='V' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("V", "(Ljava/lang/String;)V", "GetV_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void SetVersion (string? version);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Z' and count(parameter)=0]"
		[Register ("Z", "()Ljava/util/Set;", "GetZHandler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		global::System.Collections.Generic.ICollection<string>? GetKeywords ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='n']/method[@name='Z' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Z", "(Ljava/lang/String;)V", "GetZ_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.INInvoker, XAdsBase-13.4.29.301")]
		void AddKeyword (string? keyword);

	}
}
