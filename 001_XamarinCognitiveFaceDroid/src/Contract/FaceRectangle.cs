using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// Binds the Java FaceRectangle: a face's box in the picture, in pixels. Detection fills it in;
	/// a caller builds one to name the face to add to a face list or a person (targetFace).
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceRectangle", DoNotGenerateAcw=true)]
	public partial class FaceRectangle : global::Java.Lang.Object {
		static IntPtr height_jfieldId;
		[Register ("height")]
		public int Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		static IntPtr left_jfieldId;
		[Register ("left")]
		public int Left {
			get {
				if (left_jfieldId == IntPtr.Zero)
					left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "I");
				return JNIEnv.GetIntField (Handle, left_jfieldId);
			}
			set {
				if (left_jfieldId == IntPtr.Zero)
					left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "I");
				JNIEnv.SetField (Handle, left_jfieldId, value);
			}
		}

		static IntPtr top_jfieldId;
		[Register ("top")]
		public int Top {
			get {
				if (top_jfieldId == IntPtr.Zero)
					top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "I");
				return JNIEnv.GetIntField (Handle, top_jfieldId);
			}
			set {
				if (top_jfieldId == IntPtr.Zero)
					top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "I");
				JNIEnv.SetField (Handle, top_jfieldId, value);
			}
		}

		static IntPtr width_jfieldId;
		[Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceRectangle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FaceRectangle); }
		}

		protected FaceRectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe FaceRectangle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (FaceRectangle)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
