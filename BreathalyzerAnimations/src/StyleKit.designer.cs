using System;
using Android.Runtime;
using Java.Interop;

namespace Breathalyzer.Animations
{
	[global::Android.Runtime.Register ("breathalyzer/Animations/DroidCarouselArrow", DoNotGenerateAcw=true)]
	public class DroidCarouselArrow : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("breathalyzer/Animations/DroidCarouselArrow", typeof (DroidCarouselArrow));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected DroidCarouselArrow (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DroidCarouselArrow () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("drawArrowView", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;IZ)V", "")]
		public static unsafe void DrawArrowView (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior resizing, int arrowColor, bool mirror)
		{
			const string __id = "drawArrowView.(Landroid/graphics/Canvas;Landroid/graphics/RectF;Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;IZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (targetFrame == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue (resizing == null ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [3] = new JniArgumentValue (arrowColor);
			__args [4] = new JniArgumentValue (mirror);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("drawArrowView", "(Landroid/graphics/Canvas;IZ)V", "")]
		public static unsafe void DrawArrowView (global::Android.Graphics.Canvas canvas, int arrowColor, bool mirror)
		{
			const string __id = "drawArrowView.(Landroid/graphics/Canvas;IZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (arrowColor);
			__args [2] = new JniArgumentValue (mirror);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("resizingBehaviorApply", "(Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public static unsafe void ResizingBehaviorApply (global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior behavior, global::Android.Graphics.RectF rect, global::Android.Graphics.RectF target, global::Android.Graphics.RectF result)
		{
			const string __id = "resizingBehaviorApply.(Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (behavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			__args [1] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			__args [2] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [3] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("breathalyzer/Animations/DroidCarouselArrow$ResizingBehavior", DoNotGenerateAcw=true)]
		public sealed class ResizingBehavior : global::Java.Lang.Enum
		{
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("breathalyzer/Animations/DroidCarouselArrow$ResizingBehavior", typeof (ResizingBehavior));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			internal ResizingBehavior (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior[] Values ()
			{
				const string __id = "values.()[Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
				return (ResizingBehavior[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (ResizingBehavior));
			}

			public static unsafe global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior AspectFill {
				[global::Android.Runtime.Register ("AspectFill")]
				get {

					const string __id = "AspectFill.Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior AspectFit {
				[global::Android.Runtime.Register ("AspectFit")]
				get {

					const string __id = "AspectFit.Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior Center {
				[global::Android.Runtime.Register ("Center")]
				get {

					const string __id = "Center.Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior Stretch {
				[global::Android.Runtime.Register ("Stretch")]
				get {

					const string __id = "Stretch.Lbreathalyzer/Animations/DroidCarouselArrow$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCarouselArrow.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

namespace Breathalyzer.Animations
{
	[global::Android.Runtime.Register ("Breathalyzer/Animations/DroidCustomCheckboxPC", DoNotGenerateAcw=true)]
	public class DroidCustomCheckboxPC : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("Breathalyzer/Animations/DroidCustomCheckboxPC", typeof (DroidCustomCheckboxPC));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected DroidCustomCheckboxPC (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DroidCustomCheckboxPC () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("drawCheckbox", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;IIIFFZ)V", "")]
		public static unsafe void DrawCheckbox (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior resizing, int borderColor, int fillColorUnchecked, int fillColorChecked, float cornerRadius, float border, bool check)
		{
			const string __id = "drawCheckbox.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;IIIFFZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (targetFrame == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue (resizing == null ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [3] = new JniArgumentValue (borderColor);
			__args [4] = new JniArgumentValue (fillColorUnchecked);
			__args [5] = new JniArgumentValue (fillColorChecked);
			__args [6] = new JniArgumentValue (cornerRadius);
			__args [7] = new JniArgumentValue (border);
			__args [8] = new JniArgumentValue (check);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("drawCheckbox", "(Landroid/graphics/Canvas;IIIFFZ)V", "")]
		public static unsafe void DrawCheckbox (global::Android.Graphics.Canvas canvas, int borderColor, int fillColorUnchecked, int fillColorChecked, float cornerRadius, float border, bool check)
		{
			const string __id = "drawCheckbox.(Landroid/graphics/Canvas;IIIFFZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (borderColor);
			__args [2] = new JniArgumentValue (fillColorUnchecked);
			__args [3] = new JniArgumentValue (fillColorChecked);
			__args [4] = new JniArgumentValue (cornerRadius);
			__args [5] = new JniArgumentValue (border);
			__args [6] = new JniArgumentValue (check);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("resizingBehaviorApply", "(LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public static unsafe void ResizingBehaviorApply (global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior behavior, global::Android.Graphics.RectF rect, global::Android.Graphics.RectF target, global::Android.Graphics.RectF result)
		{
			const string __id = "resizingBehaviorApply.(LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (behavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			__args [1] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			__args [2] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [3] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("Breathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior", DoNotGenerateAcw=true)]
		public sealed class ResizingBehavior : global::Java.Lang.Enum
		{
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("Breathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior", typeof (ResizingBehavior));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			internal ResizingBehavior (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior[] Values ()
			{
				const string __id = "values.()[LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
				return (ResizingBehavior[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (ResizingBehavior));
			}

			public static unsafe global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior AspectFill {
				[global::Android.Runtime.Register ("AspectFill")]
				get {

					const string __id = "AspectFill.LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior AspectFit {
				[global::Android.Runtime.Register ("AspectFit")]
				get {

					const string __id = "AspectFit.LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior Center {
				[global::Android.Runtime.Register ("Center")]
				get {

					const string __id = "Center.LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior Stretch {
				[global::Android.Runtime.Register ("Stretch")]
				get {

					const string __id = "Stretch.LBreathalyzer/Animations/DroidCustomCheckboxPC$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidCustomCheckboxPC.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}

namespace Breathalyzer.Animations
{
	[global::Android.Runtime.Register ("Breathalyzer/Animations/DroidProgressButton", DoNotGenerateAcw=true)]
	public class DroidProgressButton : global::Java.Lang.Object
	{
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("Breathalyzer/Animations/DroidProgressButton", typeof (DroidProgressButton));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected DroidProgressButton (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DroidProgressButton () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("drawProgressButton", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;IIIFFFZ)V", "")]
		public static unsafe void DrawProgressButton (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF targetFrame, global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior resizing, int backColor, int progressColor, int pressedColor, float cornerRadius, float progression, float border, bool pressed)
		{
			const string __id = "drawProgressButton.(Landroid/graphics/Canvas;Landroid/graphics/RectF;LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;IIIFFFZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [10];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (targetFrame == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetFrame).Handle);
			__args [2] = new JniArgumentValue (resizing == null ? IntPtr.Zero : ((global::Java.Lang.Object) resizing).Handle);
			__args [3] = new JniArgumentValue (backColor);
			__args [4] = new JniArgumentValue (progressColor);
			__args [5] = new JniArgumentValue (pressedColor);
			__args [6] = new JniArgumentValue (cornerRadius);
			__args [7] = new JniArgumentValue (progression);
			__args [8] = new JniArgumentValue (border);
			__args [9] = new JniArgumentValue (pressed);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("drawProgressButton", "(Landroid/graphics/Canvas;IIIFFFZ)V", "")]
		public static unsafe void DrawProgressButton (global::Android.Graphics.Canvas canvas, int backColor, int progressColor, int pressedColor, float cornerRadius, float progression, float border, bool pressed)
		{
			const string __id = "drawProgressButton.(Landroid/graphics/Canvas;IIIFFFZ)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			__args [1] = new JniArgumentValue (backColor);
			__args [2] = new JniArgumentValue (progressColor);
			__args [3] = new JniArgumentValue (pressedColor);
			__args [4] = new JniArgumentValue (cornerRadius);
			__args [5] = new JniArgumentValue (progression);
			__args [6] = new JniArgumentValue (border);
			__args [7] = new JniArgumentValue (pressed);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("resizingBehaviorApply", "(LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public static unsafe void ResizingBehaviorApply (global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior behavior, global::Android.Graphics.RectF rect, global::Android.Graphics.RectF target, global::Android.Graphics.RectF result)
		{
			const string __id = "resizingBehaviorApply.(LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;Landroid/graphics/RectF;Landroid/graphics/RectF;Landroid/graphics/RectF;)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (behavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) behavior).Handle);
			__args [1] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
			__args [2] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [3] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[global::Android.Runtime.Register ("Breathalyzer/Animations/DroidProgressButton$ResizingBehavior", DoNotGenerateAcw=true)]
		public sealed class ResizingBehavior : global::Java.Lang.Enum
		{
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("Breathalyzer/Animations/DroidProgressButton$ResizingBehavior", typeof (ResizingBehavior));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			internal ResizingBehavior (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;", "")]
			public static unsafe ResizingBehavior[] Values ()
			{
				const string __id = "values.()[LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
				return (ResizingBehavior[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (ResizingBehavior));
			}

			public static unsafe global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior AspectFill {
				[global::Android.Runtime.Register ("AspectFill")]
				get {

					const string __id = "AspectFill.LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior AspectFit {
				[global::Android.Runtime.Register ("AspectFit")]
				get {

					const string __id = "AspectFit.LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior Center {
				[global::Android.Runtime.Register ("Center")]
				get {

					const string __id = "Center.LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			public static unsafe global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior Stretch {
				[global::Android.Runtime.Register ("Stretch")]
				get {

					const string __id = "Stretch.LBreathalyzer/Animations/DroidProgressButton$ResizingBehavior;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Breathalyzer.Animations.DroidProgressButton.ResizingBehavior> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
