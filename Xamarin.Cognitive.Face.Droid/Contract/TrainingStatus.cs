/*
 * Wraps the Java TrainingStatus so that .NET code can read its status and message strings. Each is
 * read through a field ID looked up on first use.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The training state of a person group: status is notstarted, running, succeeded or failed,
	/// and message tells why it failed.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/TrainingStatus", DoNotGenerateAcw=true)]
	public partial class TrainingStatus : global::Java.Lang.Object {
		static IntPtr message_jfieldId;
		[Register ("message")]
		public string Message {
			get {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, message_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr status_jfieldId;
		[Register ("status")]
		public string Status {
			get {
				if (status_jfieldId == IntPtr.Zero)
					status_jfieldId = JNIEnv.GetFieldID (class_ref, "status", "Ljava/lang/String;");
				// Status arrives as the raw string, not an enum, so callers compare it with the
				// values named above. A null Java field gives null.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, status_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/TrainingStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrainingStatus); }
		}

		protected TrainingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
