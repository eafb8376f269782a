/*
 * Binds a Java IdentifyResult that holds a faceId UUID and a java.util.List of candidates. Both
 * are exposed as properties that read and write the Java fields through field IDs cached on first
 * use against class_ref. Candidates comes back as a non-generic IList, so callers cast its
 * elements themselves. The public constructor creates the Java object from the cached constructor
 * ID, or from the runtime type for a subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/IdentifyResult", DoNotGenerateAcw=true)]
	public partial class IdentifyResult : global::Java.Lang.Object {
		/// <summary>
		/// The "Ljava/util/List;" signature means this field is a Java List, unlike the array
		/// fields bound elsewhere.
		/// </summary>
		static IntPtr candidates_jfieldId;
		[global::Android.Runtime.Register ("candidates")]
		public System.Collections.IList Candidates {
			get {
				if (candidates_jfieldId == IntPtr.Zero)
					candidates_jfieldId = JNIEnv.GetFieldID (class_ref, "candidates", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, candidates_jfieldId);
				// Wraps the Java List as a non-generic IList and takes ownership of the local
				// reference, so element types are not checked here.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (candidates_jfieldId == IntPtr.Zero)
					candidates_jfieldId = JNIEnv.GetFieldID (class_ref, "candidates", "Ljava/util/List;");
				// Converts the managed list into a Java List local reference. It is deleted in
				// finally once SetField has stored it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, candidates_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The field holds a java.util.UUID and is exposed as the Java.Util.UUID wrapper, not
		/// System.Guid, so callers convert it if they need a Guid.
		/// </summary>
		static IntPtr faceId_jfieldId;
		[global::Android.Runtime.Register ("faceId")]
		public global::Java.Util.UUID FaceId {
			get {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, faceId_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (faceId_jfieldId == IntPtr.Zero)
					faceId_jfieldId = JNIEnv.GetFieldID (class_ref, "faceId", "Ljava/util/UUID;");
				// A local reference for the UUID wrapper, released in finally because the field
				// keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, faceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		#pragma warning disable 169
		/// <summary>
		/// Constructor ID for the plain IdentifyResult path, cached after first use.
		/// </summary>
		static IntPtr id_ctor;
		#pragma warning restore 169
		
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/IdentifyResult", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IdentifyResult); }
		}
		
		protected IdentifyResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IdentifyResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A subclass is created from its runtime type, while a plain IdentifyResult uses
				// the cached constructor ID below.
				if (GetType () != typeof (IdentifyResult)) {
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
