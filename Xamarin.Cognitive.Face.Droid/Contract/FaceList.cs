/*
 * Wraps two Java face-list classes so that .NET code can read their public fields.
 * FaceListMetadata exposes the id, name and user data, and FaceList adds the stored faces. Each
 * property looks up its Java field ID once and caches it in a static. After that, every get reads
 * the field from the wrapped object again, crossing JNI and building a fresh .NET value. Neither
 * class has a public constructor or setters, so instances come only from the runtime wrapping a
 * Java object.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// A face list as listFaceLists gives it: its id, name and user data.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceListMetadata", DoNotGenerateAcw=true)]
	public partial class FaceListMetadata : global::Java.Lang.Object {
		/// <summary>
		/// Field ID of faceListId, zero until the first get. A field ID stays valid while the class
		/// is loaded, so every instance shares this one.
		/// </summary>
		static IntPtr faceListId_jfieldId;
		[Register ("faceListId")]
		public string FaceListId {
			get {
				if (faceListId_jfieldId == IntPtr.Zero)
					faceListId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceListId", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef lets GetString
				// release it after copying the characters. A null Java field gives null.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, faceListId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr name_jfieldId;
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr userData_jfieldId;
		[Register ("userData")]
		public string UserData {
			get {
				if (userData_jfieldId == IntPtr.Zero)
					userData_jfieldId = JNIEnv.GetFieldID (class_ref, "userData", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, userData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled by FindClass the first time class_ref is
		/// read. The new modifier hides the base members, so FaceList below keeps its own pair and
		/// looks up its fields on its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceListMetadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this wrapper binds,
		/// and FaceList overrides both again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FaceListMetadata); }
		}

		/// <summary>
		/// Called by the runtime when it wraps a Java object of this class; transfer says what the
		/// wrapper does with the reference it is handed.
		/// </summary>
		protected FaceListMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// A face list with its stored faces, each a persisted face id with its user data, as
	/// getFaceList gives it. The id, name and user data come from FaceListMetadata.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceList", DoNotGenerateAcw=true)]
	public partial class FaceList : global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata {
		/// <summary>
		/// Resolved against FaceList's class_ref, while the inherited getters resolve theirs on
		/// FaceListMetadata. That works because JNI finds a field declared in the superclass when
		/// reading it on a subclass instance.
		/// </summary>
		static IntPtr persistedFaces_jfieldId;
		[Register ("persistedFaces")]
		public global::System.Collections.Generic.IList<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace> PersistedFaces {
			get {
				if (persistedFaces_jfieldId == IntPtr.Zero)
					persistedFaces_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaces", "[Lcom/microsoft/projectoxford/face/contract/PersonFace;");
				// JavaArray presents the Java PersonFace array as a list whose elements are read
				// through JNI. Every get of the property builds a new wrapper, so keep the result
				// in a local when looping over it.
				return global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace>.FromJniHandle (JNIEnv.GetObjectField (Handle, persistedFaces_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FaceList); }
		}

		protected FaceList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
