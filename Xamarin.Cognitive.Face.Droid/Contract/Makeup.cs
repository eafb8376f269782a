/*
 * Binds a Java Makeup object with two boolean fields, eyeMakeup and lipMakeup. Both are read and
 * written through JNI field IDs that are looked up on first use and kept in statics. The public
 * constructor creates the backing Java object, using the cached constructor ID for a plain Makeup
 * or the runtime type for a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/Makeup", DoNotGenerateAcw=true)]
	public partial class Makeup : global::Java.Lang.Object {
		/// <summary>
		/// "Z" is the JNI signature for a Java boolean. It must match the Java field's type, or
		/// GetFieldID fails.
		/// </summary>
		static IntPtr eyeMakeup_jfieldId;
		[global::Android.Runtime.Register ("eyeMakeup")]
		public bool EyeMakeup {
			get {
				if (eyeMakeup_jfieldId == IntPtr.Zero)
					eyeMakeup_jfieldId = JNIEnv.GetFieldID (class_ref, "eyeMakeup", "Z");
				return JNIEnv.GetBooleanField (Handle, eyeMakeup_jfieldId);
			}
			set {
				if (eyeMakeup_jfieldId == IntPtr.Zero)
					eyeMakeup_jfieldId = JNIEnv.GetFieldID (class_ref, "eyeMakeup", "Z");
				try {
					// Writes directly into the Java object, with no managed copy kept.
					JNIEnv.SetField (Handle, eyeMakeup_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr lipMakeup_jfieldId;
		[global::Android.Runtime.Register ("lipMakeup")]
		public bool LipMakeup {
			get {
				if (lipMakeup_jfieldId == IntPtr.Zero)
					lipMakeup_jfieldId = JNIEnv.GetFieldID (class_ref, "lipMakeup", "Z");
				return JNIEnv.GetBooleanField (Handle, lipMakeup_jfieldId);
			}
			set {
				if (lipMakeup_jfieldId == IntPtr.Zero)
					lipMakeup_jfieldId = JNIEnv.GetFieldID (class_ref, "lipMakeup", "Z");
				try {
					JNIEnv.SetField (Handle, lipMakeup_jfieldId, value);
				} finally {
				}
			}
		}
		#pragma warning disable 169
		/// <summary>
		/// Constructor ID used only on the plain Makeup path.
		/// </summary>
		static IntPtr id_ctor;
		#pragma warning restore 169
		
		/// <summary>
		/// Caches the resolved Java class so later lookups reuse it.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Makeup", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Makeup); }
		}
		
		protected Makeup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Makeup ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A subclass is created from its runtime type, while a plain Makeup goes through
				// the cached constructor ID.
				if (GetType () != typeof (Makeup)) {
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
