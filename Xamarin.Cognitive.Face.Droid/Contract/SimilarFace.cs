/*
 * Wraps the two Java match classes that findSimilar returns: one for matches among face ids, one
 * for matches in a face list. Both expose a confidence double and a UUID, each read from the Java
 * object through a field ID looked up once and cached in a static. A field ID belongs to one Java
 * class, so the two wrappers keep separate IDs and class references even where field name and type
 * agree.
 */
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
				// GetDoubleField reads the primitive directly, so no reference is created and no
				// ownership flag is needed. The signature "D" above must match the Java field's
				// type or the lookup fails.
				return JNIEnv.GetDoubleField (Handle, confidence_jfieldId);
			}
		}

		static IntPtr faceId_jfieldId;
		[Register ("faceId")]
		public global::Java.Util.UUID FaceId {
			get {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				// GetObject wraps the UUID and takes over the local reference; a null Java field
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, faceId_jfieldId), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Only the runtime constructs this, when it marshals the SimilarFace elements of a
		/// FindSimilar result.
		/// </summary>
		protected SimilarFace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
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
		}

		static IntPtr persistedFaceId_jfieldId;
		[Register ("persistedFaceId")]
		public global::Java.Util.UUID PersistedFaceId {
			get {
				if (persistedFaceId_jfieldId == IntPtr.Zero)
					persistedFaceId_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaceId", "Ljava/util/UUID;");
				// Same pattern as FaceId in SimilarFace. It reads persistedFaceId, the id the
				// matched face has inside the face list, rather than a detect face id.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, persistedFaceId_jfieldId), JniHandleOwnership.TransferLocalRef);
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
	}
}
