/*
 * Binds a Java face result object so managed code can get and set its four reference fields
 * through JNI: the attributes, the UUID identifier, the landmarks and the rectangle. Each property
 * looks up its field ID on first use and stores it in a static shared by all instances, then reads
 * or writes that field on the instance Handle. Getters hand the returned local reference to
 * GetObject, which wraps it in the matching managed type. Setters create a local reference for the
 * value and delete it in a finally block. Construction follows the same two paths as Exposure, one
 * for an exact Face and one for managed subclasses.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']"
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Face", DoNotGenerateAcw=true)]
	public partial class Face : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']/field[@name='faceAttributes']"
		[Register ("faceAttributes")]
		public FaceAttribute FaceAttributes {
			// The cached field ID is shared between this getter and setter, so whichever runs
			// first performs the lookup.
			get {
				if (faceAttributes_jfieldId == IntPtr.Zero)
					faceAttributes_jfieldId = JNIEnv.GetFieldID (class_ref, "faceAttributes", "Lcom/microsoft/projectoxford/face/contract/FaceAttribute;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, faceAttributes_jfieldId);
				// The wrapper refers to the same Java object stored in the field, so changes made
				// through it reach the object this Face holds.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceAttribute> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceAttributes_jfieldId == IntPtr.Zero)
					faceAttributes_jfieldId = JNIEnv.GetFieldID (class_ref, "faceAttributes", "Lcom/microsoft/projectoxford/face/contract/FaceAttribute;");
				// Deleting this local reference in finally keeps each set from leaving a reference
				// behind, even when SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, faceAttributes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr faceAttributes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']/field[@name='faceId']"
		[Register ("faceId")]
		public global::Java.Util.UUID FaceId {
			// Typed as the Java UUID wrapper rather than System.Guid; no conversion happens here.
			get {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, faceId_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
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
		static IntPtr faceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']/field[@name='faceLandmarks']"
		[Register ("faceLandmarks")]
		public FaceLandmarks FaceLandmarks {
			get {
				if (faceLandmarks_jfieldId == IntPtr.Zero)
					faceLandmarks_jfieldId = JNIEnv.GetFieldID (class_ref, "faceLandmarks", "Lcom/microsoft/projectoxford/face/contract/FaceLandmarks;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, faceLandmarks_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceLandmarks> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceLandmarks_jfieldId == IntPtr.Zero)
					faceLandmarks_jfieldId = JNIEnv.GetFieldID (class_ref, "faceLandmarks", "Lcom/microsoft/projectoxford/face/contract/FaceLandmarks;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, faceLandmarks_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr faceLandmarks_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']/field[@name='faceRectangle']"
		[Register ("faceRectangle")]
		public FaceRectangle FaceRectangle {
			// Same pattern as the other fields; the type signature string must match the Java
			// field's declared type or GetFieldID fails.
			get {
				if (faceRectangle_jfieldId == IntPtr.Zero)
					faceRectangle_jfieldId = JNIEnv.GetFieldID (class_ref, "faceRectangle", "Lcom/microsoft/projectoxford/face/contract/FaceRectangle;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, faceRectangle_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceRectangle_jfieldId == IntPtr.Zero)
					faceRectangle_jfieldId = JNIEnv.GetFieldID (class_ref, "faceRectangle", "Lcom/microsoft/projectoxford/face/contract/FaceRectangle;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, faceRectangle_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr faceRectangle_jfieldId;

		/// <summary>
		/// Static handle for the Face Java class, filled by FindClass on first use and reused by
		/// every field and constructor lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Face", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Face); }
		}

		/// <summary>
		/// Wraps an existing Java Face reference without running the Java constructor; transfer
		/// says whether the wrapper takes ownership.
		/// </summary>
		protected Face (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Face']/constructor[@name='Face' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Face () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so the wrapper never owns two Java
			// objects.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a managed subclass the Java object is built from the subclass's own type,
				// since the Face constructor ID would create a plain Face instead.
				if (GetType () != typeof (Face)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached once, and the instance is built in two steps:
				// allocation through StartCreateInstance, then the constructor call through
				// FinishCreateInstance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
