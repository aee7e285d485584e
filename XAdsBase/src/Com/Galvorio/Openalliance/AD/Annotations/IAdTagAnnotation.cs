using System;
using Android.Runtime;
using Com.Galvorio.Openalliance.AD.Annotations;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Annotations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.annotations']/interface[@name='c']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/annotations/c", "", "Com.Galvorio.Openalliance.AD.Annotations.ICInvoker")]
	public interface IAdTagAnnotation : global::Java.Lang.Annotation.IAnnotation, IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.annotations']/interface[@name='c']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()Ljava/lang/String;", "GetCodeHandler:Com.Galvorio.Openalliance.AD.Annotations.ICInvoker, XAdsBase-13.4.29.301")]
		string Code ();

	}
}
