// Replacement for the Java interfaces com.github.evdalix.pdfviewer.listener.OnDrawListener and OnErrorListener (the PDF view that calls them is not part of this project).
using StandIn.Jvm;

namespace Replacement.Pdfium
{
	[JavaClass ("com/github/evdalix/pdfviewer/listener/OnDrawListener")]
	public interface OnDrawListener
	{
		[JavaMethod ("onLayerDrawn", "(Landroid/graphics/Canvas;FFI)V")]
		void OnLayerDrawn (object p0, float p1, float p2, int p3);
	}

	[JavaClass ("com/github/evdalix/pdfviewer/listener/OnErrorListener")]
	public interface OnErrorListener
	{
		[JavaMethod ("onError", "(Ljava/lang/Throwable;)V")]
		void OnError (object p0);
	}
}
