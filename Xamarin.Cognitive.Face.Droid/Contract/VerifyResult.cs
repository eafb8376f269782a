/*
 * Wraps the Java VerifyResult so that .NET code can read its isIdentical flag and confidence. Both
 * are primitive fields read straight from the Java object on every get.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The answer of verify: whether the two faces (or the face and the person) are one person,
	/// and the confidence of that (0 to 1).
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/VerifyResult", DoNotGenerateAcw=true)]
	public partial class VerifyResult : global::Java.Lang.Object {
		static IntPtr confidence_jfieldId;
		[Register ("confidence")]
		public double Confidence {
			get {
				if (confidence_jfieldId == IntPtr.Zero)
					confidence_jfieldId = JNIEnv.GetFieldID (class_ref, "confidence", "D");
				return JNIEnv.GetDoubleField (Handle, confidence_jfieldId);
			}
		}

		static IntPtr isIdentical_jfieldId;
		[Register ("isIdentical")]
		public bool IsIdentical {
			get {
				if (isIdentical_jfieldId == IntPtr.Zero)
					isIdentical_jfieldId = JNIEnv.GetFieldID (class_ref, "isIdentical", "Z");
				// Read with signature Z, the JNI boolean. The service's decision arrives in this
				// flag and Confidence is a separate number, so a caller can take the flag as is or
				// apply its own bar to Confidence.
				return JNIEnv.GetBooleanField (Handle, isIdentical_jfieldId);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/VerifyResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VerifyResult); }
		}

		protected VerifyResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
