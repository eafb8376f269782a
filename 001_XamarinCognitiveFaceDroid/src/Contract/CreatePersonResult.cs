using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The answer of createPerson: the new person's id.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/CreatePersonResult", DoNotGenerateAcw=true)]
	public partial class CreatePersonResult : global::Java.Lang.Object {
		static IntPtr personId_jfieldId;
		[Register ("personId")]
		public global::Java.Util.UUID PersonId {
			get {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, personId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, personId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/CreatePersonResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CreatePersonResult); }
		}

		protected CreatePersonResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe CreatePersonResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (CreatePersonResult)) {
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

	/// <summary>
	/// One candidate of an IdentifyResult: a person of the group and the confidence that the face
	/// is theirs. IdentifyResult.Candidates holds these as untyped Java objects; cast them to this.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Candidate", DoNotGenerateAcw=true)]
	public partial class Candidate : global::Java.Lang.Object {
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

		static IntPtr personId_jfieldId;
		[Register ("personId")]
		public global::Java.Util.UUID PersonId {
			get {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, personId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, personId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Candidate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Candidate); }
		}

		protected Candidate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Candidate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (Candidate)) {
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
