using Android.Runtime;
using System;
namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnErrorListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnErrorListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerInvoker")]
	public partial interface IOnErrorListener : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerInvoker, AndroidPDFView")]
		void OnError (Java.Lang.Throwable p0);
		
	}
}
