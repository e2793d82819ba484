using Android.Runtime;
using System;
namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnDrawListener']"
	[Register ("com/github/evdalix/pdfviewer/listener/OnDrawListener", "", "Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerInvoker")]
	public partial interface IOnDrawListener : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/interface[@name='OnDrawListener']/method[@name='onLayerDrawn' and count(parameter)=4 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int']]"
		[Register ("onLayerDrawn", "(Landroid/graphics/Canvas;FFI)V", "GetOnLayerDrawn_Landroid_graphics_Canvas_FFIHandler:Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerInvoker, AndroidPDFView")]
		void OnLayerDrawn (Android.Graphics.Canvas p0, float p1, float p2, int p3);
		
	}
}
