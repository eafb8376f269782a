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
			set {
				if (confidence_jfieldId == IntPtr.Zero)
					confidence_jfieldId = JNIEnv.GetFieldID (class_ref, "confidence", "D");
				JNIEnv.SetField (Handle, confidence_jfieldId, value);
			}
		}

		static IntPtr isIdentical_jfieldId;
		[Register ("isIdentical")]
		public bool IsIdentical {
			get {
				if (isIdentical_jfieldId == IntPtr.Zero)
					isIdentical_jfieldId = JNIEnv.GetFieldID (class_ref, "isIdentical", "Z");
				return JNIEnv.GetBooleanField (Handle, isIdentical_jfieldId);
			}
			set {
				if (isIdentical_jfieldId == IntPtr.Zero)
					isIdentical_jfieldId = JNIEnv.GetFieldID (class_ref, "isIdentical", "Z");
				JNIEnv.SetField (Handle, isIdentical_jfieldId, value);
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

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe VerifyResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (VerifyResult)) {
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
