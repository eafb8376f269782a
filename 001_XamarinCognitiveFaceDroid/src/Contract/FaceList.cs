using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// A face list as listFaceLists gives it: its id, name and user data.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceListMetadata", DoNotGenerateAcw=true)]
	public partial class FaceListMetadata : global::Java.Lang.Object {
		static IntPtr faceListId_jfieldId;
		[Register ("faceListId")]
		public string FaceListId {
			get {
				if (faceListId_jfieldId == IntPtr.Zero)
					faceListId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceListId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, faceListId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceListId_jfieldId == IntPtr.Zero)
					faceListId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceListId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, faceListId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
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
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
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
			set {
				if (userData_jfieldId == IntPtr.Zero)
					userData_jfieldId = JNIEnv.GetFieldID (class_ref, "userData", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, userData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceListMetadata", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FaceListMetadata); }
		}

		protected FaceListMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe FaceListMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (FaceListMetadata)) {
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
	/// A face list with its stored faces, each a persisted face id with its user data, as
	/// getFaceList gives it. The id, name and user data come from FaceListMetadata.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/FaceList", DoNotGenerateAcw=true)]
	public partial class FaceList : global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata {
		static IntPtr persistedFaces_jfieldId;
		[Register ("persistedFaces")]
		public global::System.Collections.Generic.IList<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace> PersistedFaces {
			get {
				if (persistedFaces_jfieldId == IntPtr.Zero)
					persistedFaces_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaces", "[Lcom/microsoft/projectoxford/face/contract/PersonFace;");
				return global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace>.FromJniHandle (JNIEnv.GetObjectField (Handle, persistedFaces_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (persistedFaces_jfieldId == IntPtr.Zero)
					persistedFaces_jfieldId = JNIEnv.GetFieldID (class_ref, "persistedFaces", "[Lcom/microsoft/projectoxford/face/contract/PersonFace;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, persistedFaces_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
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

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe FaceList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (FaceList)) {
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
