/*
 * Exposes a Java drawing class and its nested resizing enum to C#, where every draw method is a
 * static pass-through that turns its managed arguments into JNI values and calls the Java static
 * method of the same name. Each call sends data one way. Object arguments cross as their JNI
 * handles, with null sent as a Java null, int arguments go as Java ints and float arguments as
 * Java floats, and nothing is returned. Each class has a static JniPeerMembers table keyed by its
 * Java class name, which resolves and caches method and field IDs from name-and-signature strings.
 * Most drawing methods come in two overloads: one takes a target frame and a ResizingBehavior, the
 * other leaves both out.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace Breathalyzer.Animations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']"
	[global::Android.Runtime.Register("Breathalyzer/Animations/BreathalyzerAnimations", DoNotGenerateAcw=true)]
	public class BreathalyzerAnimations : global::Java.Lang.Object {
		
		/// <summary>
		/// Raw JNI class reference for the Java class, read from the shared _members table that
		/// holds it; callers borrow it and should not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's own member table, so lookups made
		/// through the base resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class where the bound Java type ends,
		/// which it consults for instance calls on subclasses; both come from _members so they stay
		/// consistent with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that boundary, which is this type as registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// One table for the whole class. It pairs the JNI class name, with slashes, with this
		/// managed type, and every InvokeVoidMethod and instance-creation call below goes through
		/// it. The name must match the Java class exactly, or the first lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("Breathalyzer/Animations/BreathalyzerAnimations", typeof (BreathalyzerAnimations));
		
		/// <summary>
		/// Wraps an existing Java object handle when a Java reference of this class has to appear
		/// in C#; transfer decides whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected BreathalyzerAnimations (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/constructor[@name='BreathalyzerAnimations' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BreathalyzerAnimations () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is called with a zero handle, so a non-zero Handle here means
			// the object was already bound to a Java instance during construction. Returning early
			// avoids creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java instance with the no-argument "()V" constructor and no
			// argument buffer. It passes GetType() so that the instance is made for the runtime
			// type, which may be a managed subclass, not just for this class.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper take over the reference returned by the creation
			// call, so it is not released separately here; the handle is bound before construction
			// is finished.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature, passing this, whose handle was set
			// on the previous line.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBluetoothLogo' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("drawBluetoothLogo", "(Landroid/graphics/Canvas;)V", "")]
		public static unsafe void DrawBluetoothLogo (global::Android.Graphics.Canvas canvas)
		{
			// JNI lookup key: the Java method name, a dot, then its JNI signature. Here the only
			// parameter is a Canvas object and V means no return value. The string must match the
			// Java declaration exactly, or the lookup in _members fails when the method is first
			// called.
			const string __id = "drawBluetoothLogo.(Landroid/graphics/Canvas;)V";
			// The argument buffer lives on the stack only for this call and is sized to the single
			// parameter; stackalloc is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null canvas is sent as IntPtr.Zero, which JNI treats as a Java null; this method
			// does not check for it.
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// A static call with no return value. An exception thrown by the Java method surfaces
			// as a managed exception from this call.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBluetoothLogo' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='BreathalyzerAnimations.ResizingBehavior']]"
		[Register ("drawBluetoothLogo", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;)V", "")]
		public static unsafe void DrawBluetoothLogo (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing)
		{
			// This signature adds RectF and the nested enum, whose JNI name uses $ for the nested
			// class. Both Java methods are named drawBluetoothLogo, so the signature part is what
			// selects this overload.
			const string __id = "drawBluetoothLogo.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;)V";
			// Three slots, filled in the same order as the parameters in the signature; reordering
			// them would hand a value to the wrong Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// targetFrame follows the same null-to-zero-handle rule as canvas.
			__args [1] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			// The enum value is passed as its Java object handle, for example the instance
			// returned by ResizingBehavior.AspectFit, not as a number or ordinal.
			__args [2] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBluetoothScan' and count(parameter)=4 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[4][@type='float']]"
		[Register ("drawBluetoothScan", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;F)V", "")]
		public static unsafe void DrawBluetoothScan (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, float bluetoothScanAngleInput)
		{
			// The trailing F in the signature is a Java float. The angle is passed as is, with no
			// range check or normalising on this side, so a value like 450 reaches Java unchanged.
			const string __id = "drawBluetoothScan.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			// The float overload of JniArgumentValue fills the jfloat slot that F in the signature
			// expects.
			__args [3] = new JniArgumentValue (bluetoothScanAngleInput);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBluetoothScan' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='float']]"
		[Register ("drawBluetoothScan", "(Landroid/graphics/Canvas;F)V", "")]
		public static unsafe void DrawBluetoothScan (global::Android.Graphics.Canvas canvas, float bluetoothScanAngleInput)
		{
			// This shorter overload takes only canvas and angle, so it calls a separate Java
			// method with signature (Canvas;F)V and sends no frame or resizing value from here.
			const string __id = "drawBluetoothScan.(Landroid/graphics/Canvas;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (bluetoothScanAngleInput);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBreathalyzerPreHeating' and count(parameter)=7 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float']]"
		[Register ("drawBreathalyzerPreHeating", "(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIF)V", "")]
		public static unsafe void DrawBreathalyzerPreHeating (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int breathalyzerPreHeatEmptyColor, int breathalyzerPreHeatFilledColor, float breathalyzerPreHeatProgression)
		{
			const string __id = "drawBreathalyzerPreHeating.(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// context is handled like the other references: a null becomes a Java null, with no
			// check on this side.
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [3] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [4] = new JniArgumentValue (breathalyzerPreHeatEmptyColor);
			__args [5] = new JniArgumentValue (breathalyzerPreHeatFilledColor);
			// Progression is a float and nothing here limits its range.
			__args [6] = new JniArgumentValue (breathalyzerPreHeatProgression);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawBreathalyzerPreHeating' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("drawBreathalyzerPreHeating", "(Landroid/graphics/Canvas;Landroid/content/Context;IIF)V", "")]
		public static unsafe void DrawBreathalyzerPreHeating (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, int breathalyzerPreHeatEmptyColor, int breathalyzerPreHeatFilledColor, float breathalyzerPreHeatProgression)
		{
			// Overload without frame and resizing: the colors shift to slots 2 and 3 and
			// progression to slot 4, matching (Canvas;Context;IIF)V.
			const string __id = "drawBreathalyzerPreHeating.(Landroid/graphics/Canvas;Landroid/content/Context;IIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue (breathalyzerPreHeatEmptyColor);
			__args [3] = new JniArgumentValue (breathalyzerPreHeatFilledColor);
			__args [4] = new JniArgumentValue (breathalyzerPreHeatProgression);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawCircleProgression' and count(parameter)=8 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='float']]"
		[Register ("drawCircleProgression", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIFF)V", "")]
		public static unsafe void DrawCircleProgression (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int backColor, int fillColor, int strokeColor, float maxValue, float currentValue)
		{
			// Eight parameters: three references, three int colors (III) and two floats (FF) for
			// maxValue and currentValue, in that order.
			const string __id = "drawCircleProgression.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [3] = new JniArgumentValue (backColor);
			__args [4] = new JniArgumentValue (fillColor);
			__args [5] = new JniArgumentValue (strokeColor);
			// maxValue comes before currentValue in both the signature and the slots. Both are
			// floats and nothing checks them, so swapping the C# arguments swaps them in Java. A
			// maxValue of zero is also passed through unchanged.
			__args [6] = new JniArgumentValue (maxValue);
			__args [7] = new JniArgumentValue (currentValue);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawCircleProgression' and count(parameter)=6 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("drawCircleProgression", "(Landroid/graphics/Canvas;IIIFF)V", "")]
		public static unsafe void DrawCircleProgression (global::Android.Graphics.Canvas canvas, int backColor, int fillColor, int strokeColor, float maxValue, float currentValue)
		{
			// The same call without frame and resizing; each slot index drops by two, so backColor
			// moves from slot 3 to slot 1.
			const string __id = "drawCircleProgression.(Landroid/graphics/Canvas;IIIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (backColor);
			__args [2] = new JniArgumentValue (fillColor);
			__args [3] = new JniArgumentValue (strokeColor);
			__args [4] = new JniArgumentValue (maxValue);
			__args [5] = new JniArgumentValue (currentValue);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawCircleProgressionWithText' and count(parameter)=11 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='float'] and parameter[11][@type='float']]"
		[Register ("drawCircleProgressionWithText", "(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIIIFF)V", "")]
		public static unsafe void DrawCircleProgressionWithText (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int backColor, int fillColor, int strokeColor, int currentValueTextColor, int maxValueTextColor, float maxValue, float currentValue)
		{
			// The largest signature here, with eleven parameters: four references, then five ints
			// (IIIII), then two floats.
			const string __id = "drawCircleProgressionWithText.(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIIIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [11];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [3] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [4] = new JniArgumentValue (backColor);
			__args [5] = new JniArgumentValue (fillColor);
			__args [6] = new JniArgumentValue (strokeColor);
			// The two text colors come after the three circle colors. The five ints are told apart
			// only by position, so the argument order in C# must match the Java parameter order.
			__args [7] = new JniArgumentValue (currentValueTextColor);
			__args [8] = new JniArgumentValue (maxValueTextColor);
			__args [9] = new JniArgumentValue (maxValue);
			__args [10] = new JniArgumentValue (currentValue);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawCircleProgressionWithText' and count(parameter)=9 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='float'] and parameter[9][@type='float']]"
		[Register ("drawCircleProgressionWithText", "(Landroid/graphics/Canvas;Landroid/content/Context;IIIIIFF)V", "")]
		public static unsafe void DrawCircleProgressionWithText (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, int backColor, int fillColor, int strokeColor, int currentValueTextColor, int maxValueTextColor, float maxValue, float currentValue)
		{
			// Nine-parameter form: canvas and context, then the same five ints and two floats,
			// without frame and resizing.
			const string __id = "drawCircleProgressionWithText.(Landroid/graphics/Canvas;Landroid/content/Context;IIIIIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			// Unlike the plain circle overloads, both WithText forms keep the Context argument
			// even when frame and resizing are dropped.
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue (backColor);
			__args [3] = new JniArgumentValue (fillColor);
			__args [4] = new JniArgumentValue (strokeColor);
			__args [5] = new JniArgumentValue (currentValueTextColor);
			__args [6] = new JniArgumentValue (maxValueTextColor);
			__args [7] = new JniArgumentValue (maxValue);
			__args [8] = new JniArgumentValue (currentValue);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawMeasureBrethalyzerSync' and count(parameter)=8 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='float']]"
		[Register ("drawMeasureBrethalyzerSync", "(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIFF)V", "")]
		public static unsafe void DrawMeasureBrethalyzerSync (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int breathalyzerSyncEmptyColor, int breathalyzerSyncFilledColor, float breathalyzerSyncMaxCount, float breathalyzerSyncCount)
		{
			// The method name in this key must match the Java method character for character, as
			// must the IIFF tail: two ints, then the max count and count as floats.
			const string __id = "drawMeasureBrethalyzerSync.(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [3] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [4] = new JniArgumentValue (breathalyzerSyncEmptyColor);
			__args [5] = new JniArgumentValue (breathalyzerSyncFilledColor);
			// The counts are floats, not ints, so fractional values such as 2.5 out of 4 are
			// passed through as they are.
			__args [6] = new JniArgumentValue (breathalyzerSyncMaxCount);
			__args [7] = new JniArgumentValue (breathalyzerSyncCount);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawMeasureBrethalyzerSync' and count(parameter)=6 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float'] and parameter[6][@type='float']]"
		[Register ("drawMeasureBrethalyzerSync", "(Landroid/graphics/Canvas;Landroid/content/Context;IIFF)V", "")]
		public static unsafe void DrawMeasureBrethalyzerSync (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, int breathalyzerSyncEmptyColor, int breathalyzerSyncFilledColor, float breathalyzerSyncMaxCount, float breathalyzerSyncCount)
		{
			// Form without frame and resizing, keeping context right after canvas.
			const string __id = "drawMeasureBrethalyzerSync.(Landroid/graphics/Canvas;Landroid/content/Context;IIFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue (breathalyzerSyncEmptyColor);
			__args [3] = new JniArgumentValue (breathalyzerSyncFilledColor);
			__args [4] = new JniArgumentValue (breathalyzerSyncMaxCount);
			__args [5] = new JniArgumentValue (breathalyzerSyncCount);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawStrengthCircle2' and count(parameter)=7 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float']]"
		[Register ("drawStrengthCircle2", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIF)V", "")]
		public static unsafe void DrawStrengthCircle2 (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			// Signature tail IIIF: three color ints, then one progress float.
			const string __id = "drawStrengthCircle2.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [3] = new JniArgumentValue (centerCircleColor);
			__args [4] = new JniArgumentValue (baseCircleColor);
			__args [5] = new JniArgumentValue (progressCircleColor);
			// Only one float is passed here, unlike the circle progression methods, which take
			// both a max and a current value.
			__args [6] = new JniArgumentValue (progress);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawStrengthCircle2' and count(parameter)=5 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("drawStrengthCircle2", "(Landroid/graphics/Canvas;IIIF)V", "")]
		public static unsafe void DrawStrengthCircle2 (global::Android.Graphics.Canvas canvas, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			// Five-parameter form without frame and resizing, with colors at slots 1 to 3 and
			// progress at slot 4.
			const string __id = "drawStrengthCircle2.(Landroid/graphics/Canvas;IIIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (centerCircleColor);
			__args [2] = new JniArgumentValue (baseCircleColor);
			__args [3] = new JniArgumentValue (progressCircleColor);
			__args [4] = new JniArgumentValue (progress);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawStrengthCircleText' and count(parameter)=8 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='float']]"
		[Register ("drawStrengthCircleText", "(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIF)V", "")]
		public static unsafe void DrawStrengthCircleText (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior resizing, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			// Same parameter types as DrawStrengthCircle2, plus a Context after the canvas; only
			// the name and signature in this key tell the two Java methods apart.
			const string __id = "drawStrengthCircleText.(Landroid/graphics/Canvas;Landroid/content/Context;Landroid/graphics/RectF;LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;IIIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((targetFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [3] = new JniArgumentValue ((resizing == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [4] = new JniArgumentValue (centerCircleColor);
			__args [5] = new JniArgumentValue (baseCircleColor);
			__args [6] = new JniArgumentValue (progressCircleColor);
			__args [7] = new JniArgumentValue (progress);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='drawStrengthCircleText' and count(parameter)=6 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='float']]"
		[Register ("drawStrengthCircleText", "(Landroid/graphics/Canvas;Landroid/content/Context;IIIF)V", "")]
		public static unsafe void DrawStrengthCircleText (global::Android.Graphics.Canvas canvas, global::Android.Content.Context context, int centerCircleColor, int baseCircleColor, int progressCircleColor, float progress)
		{
			// Six-parameter form: canvas, context, three colors, then progress.
			const string __id = "drawStrengthCircleText.(Landroid/graphics/Canvas;Landroid/content/Context;IIIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue (centerCircleColor);
			__args [3] = new JniArgumentValue (baseCircleColor);
			__args [4] = new JniArgumentValue (progressCircleColor);
			__args [5] = new JniArgumentValue (progress);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations']/method[@name='resizingBehaviorApply' and count(parameter)=4 and parameter[1][@type='BreathalyzerAnimations.ResizingBehavior'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='android.graphics.RectF']]"
		[Register ("resizingBehaviorApply", "(LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public static unsafe void ResizingBehaviorApply (global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior behavior, global::Android.Graphics.RectF rect, global::Android.Graphics.RectF target, global::Android.Graphics.RectF result)
		{
			// Four object references and no primitives. V means the Java method returns nothing,
			// so any result has to come back through the objects passed in.
			const string __id = "resizingBehaviorApply.(LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// behavior comes first, matching the Java parameter order, followed by the three
			// rectangles.
			__args [0] = new JniArgumentValue ((behavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			__args [1] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			__args [2] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			// result is passed as the handle of the caller's RectF, not as a copy, so the Java
			// method acts on the same object the caller holds.
			__args [3] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']"
		[Register ("Breathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior", DoNotGenerateAcw=true)]
		public sealed class ResizingBehavior : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/field[@name='AspectFill']"
			[Register ("AspectFill")]
			public static global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior AspectFill {
				// Each read fetches the Java static field again through _members and wraps the
				// returned local reference. The field value is not stored on the managed side, so
				// repeated reads repeat the JNI field access.
				get {
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior> (_members.StaticFields.GetObjectValue ("AspectFill.LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/field[@name='AspectFit']"
			[Register ("AspectFit")]
			public static global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior AspectFit {
				// The field key is the name, a dot, then the JNI type. The type is the enum
				// itself, because each constant is a static field of its own enum class.
				get {
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior> (_members.StaticFields.GetObjectValue ("AspectFit.LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/field[@name='Center']"
			[Register ("Center")]
			public static global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior Center {
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read, so no separate release is needed here.
				get {
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior> (_members.StaticFields.GetObjectValue ("Center.LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/field[@name='Stretch']"
			[Register ("Stretch")]
			public static global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior Stretch {
				// Stretch is the last of the four constants exposed as properties; Values()
				// returns every constant the Java enum declares, in declaration order.
				get {
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior> (_members.StaticFields.GetObjectValue ("Stretch.LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the Java enum, not of the outer class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the enum's own table, so inherited Java.Lang.Enum members resolve against
			/// this Java enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType here describe the enum, mirroring the outer class
			/// but drawn from the enum's table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The enum has its own peer members, separate from the outer class's. Inside this
			/// nested class, _members means this field, because the nearer declaration hides the
			/// outer one of the same name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("Breathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior", typeof (ResizingBehavior));
			
			/// <summary>
			/// Internal, so C# code cannot create new enum values; it gets them from the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal ResizingBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;", "")]
			public static unsafe global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior ValueOf (string name)
			{
				// valueOf takes a java.lang.String, so the managed name is converted to a Java
				// string first.
				const string __id = "valueOf.(Ljava/lang/String;)LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;";
				// Creates a Java string as a local reference that this method owns and must
				// release.
				IntPtr native_name = JNIEnv.NewString (name);
				// try/finally makes sure the string's local reference is freed even when the Java
				// call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf matches the exact, case-sensitive constant name.
					// "AspectFit" finds a constant, while "aspectfit" throws
					// IllegalArgumentException, which reaches the caller as an exception.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned local reference is handed to GetObject with TransferLocalRef,
					// so the wrapper takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the argument string; the result reference was already handed to
					// the wrapper above.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='Breathalyzer.Animations']/class[@name='BreathalyzerAnimations.ResizingBehavior']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;", "")]
			public static unsafe global::Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior[] Values ()
			{
				// values takes no arguments, so null is passed instead of an argument buffer.
				const string __id = "values.()[LBreathalyzer/Animations/BreathalyzerAnimations$ResizingBehavior;";
					// GetArray copies the Java array's elements into a new managed array of
					// ResizingBehavior wrappers and takes over the array's local reference. The
					// order is the Java declaration order, and changes to the returned managed
					// array do not reach Java.
					return (Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Breathalyzer.Animations.BreathalyzerAnimations.ResizingBehavior));
			}
			
		}
		
	}
}
