using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The landmarks of a detected face. Nothing reads them here, so the wrapper is bare.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceLandmarks", DoNotGenerateAcw=true)]
	public partial class FaceLandmarks : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceLandmarks", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FaceLandmarks); }
		}

		protected FaceLandmarks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The emotion attribute of a face. Nothing reads it here, so the wrapper is bare.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Emotion", DoNotGenerateAcw=true)]
	public partial class Emotion : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Emotion", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Emotion); }
		}

		protected Emotion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The facial hair attribute of a face. Nothing reads it here, so the wrapper is bare.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FacialHair", DoNotGenerateAcw=true)]
	public partial class FacialHair : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FacialHair", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FacialHair); }
		}

		protected FacialHair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The glasses attribute of a face. Nothing reads it here, so the wrapper is bare.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Glasses", DoNotGenerateAcw=true)]
	public partial class Glasses : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Glasses", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Glasses); }
		}

		protected Glasses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The blur attribute of a face. Nothing reads it here, so the wrapper is bare.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Blur", DoNotGenerateAcw=true)]
	public partial class Blur : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Blur", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Blur); }
		}

		protected Blur (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
