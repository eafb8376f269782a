/*
 * Exposes four integer fields of a Java FaceRectangle as read-only properties. Each getter looks
 * up its JNI field ID through class_ref on first use, caches it in a static, then reads the value
 * from the wrapped object's Handle.
 */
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
		/// <summary>
		/// Stays zero until the first Height read. A field ID stays valid while the class is
		/// loaded, so one lookup serves every instance.
		/// </summary>
		static IntPtr height_jfieldId;
		[Register ("height")]
		public int Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				// An int field is read by value, so no local reference needs releasing.
				return JNIEnv.GetIntField (Handle, height_jfieldId);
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
		}

		static IntPtr top_jfieldId;
		[Register ("top")]
		public int Top {
			get {
				if (top_jfieldId == IntPtr.Zero)
					top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "I");
				return JNIEnv.GetIntField (Handle, top_jfieldId);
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

		/// <summary>
		/// This wraps an existing Java FaceRectangle, and transfer decides whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected FaceRectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
