using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// One match of findSimilar among face ids: the face id and how alike it is (0 to 1).
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/SimilarFace", DoNotGenerateAcw=true)]
	public partial class SimilarFace : global::Java.Lang.Object {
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

		static IntPtr faceId_jfieldId;
		[Register ("faceId")]
		public global::Java.Util.UUID FaceId {
			get {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, faceId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, faceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/SimilarFace", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimilarFace); }
		}

		protected SimilarFace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SimilarFace () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SimilarFace)) {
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
	/// One match of findSimilar in a face list: the stored face id and how alike it is (0 to 1).
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/SimilarPersistedFace", DoNotGenerateAcw=true)]
	public partial class SimilarPersistedFace : global::Java.Lang.Object {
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

		static IntPtr persistedFaceId_jfieldId;
		[Register ("persistedFaceId")]
		public global::Java.Util.UUID PersistedFaceId {
			get {
				if (persistedFaceId_jfieldId == IntPtr.Zero)
					persistedFaceId_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaceId", "Ljava/util/UUID;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, persistedFaceId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (persistedFaceId_jfieldId == IntPtr.Zero)
					persistedFaceId_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaceId", "Ljava/util/UUID;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, persistedFaceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/SimilarPersistedFace", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimilarPersistedFace); }
		}

		protected SimilarPersistedFace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SimilarPersistedFace () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SimilarPersistedFace)) {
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
