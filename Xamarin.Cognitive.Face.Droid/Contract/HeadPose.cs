/*
 * Binds a Java HeadPose object so its three double fields, pitch, roll and yaw, are read and
 * written through JNI on the object behind Handle. Each field ID is looked up against class_ref on
 * first use and kept in a static, and the public constructor creates the backing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/HeadPose", DoNotGenerateAcw=true)]
	public partial class HeadPose : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs belong to the Java class, not to one object, so one static cache serves every
		/// HeadPose instance.
		/// </summary>
		static IntPtr pitch_jfieldId;
		[global::Android.Runtime.Register ("pitch")]
		public double Pitch {
			get {
				if (pitch_jfieldId == IntPtr.Zero)
					pitch_jfieldId = JNIEnv.GetFieldID (class_ref, "pitch", "D");
				// Returns the double as stored in Java, with no unit conversion or range applied
				// here.
				return JNIEnv.GetDoubleField (Handle, pitch_jfieldId);
			}
			set {
				if (pitch_jfieldId == IntPtr.Zero)
					pitch_jfieldId = JNIEnv.GetFieldID (class_ref, "pitch", "D");
				try {
					// The value goes straight into the Java field, so other holders of this Java
					// object see the change.
					JNIEnv.SetField (Handle, pitch_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr roll_jfieldId;
		[global::Android.Runtime.Register ("roll")]
		public double Roll {
			get {
				if (roll_jfieldId == IntPtr.Zero)
					roll_jfieldId = JNIEnv.GetFieldID (class_ref, "roll", "D");
				return JNIEnv.GetDoubleField (Handle, roll_jfieldId);
			}
			set {
				if (roll_jfieldId == IntPtr.Zero)
					roll_jfieldId = JNIEnv.GetFieldID (class_ref, "roll", "D");
				try {
					JNIEnv.SetField (Handle, roll_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr yaw_jfieldId;
		[global::Android.Runtime.Register ("yaw")]
		public double Yaw {
			get {
				if (yaw_jfieldId == IntPtr.Zero)
					yaw_jfieldId = JNIEnv.GetFieldID (class_ref, "yaw", "D");
				return JNIEnv.GetDoubleField (Handle, yaw_jfieldId);
			}
			set {
				if (yaw_jfieldId == IntPtr.Zero)
					yaw_jfieldId = JNIEnv.GetFieldID (class_ref, "yaw", "D");
				try {
					JNIEnv.SetField (Handle, yaw_jfieldId, value);
				} finally {
				}
			}
		}
		#pragma warning disable 169
		/// <summary>
		/// Constructor ID used only when a plain HeadPose is built, not a subclass.
		/// </summary>
		static IntPtr id_ctor;
		#pragma warning restore 169
		
		/// <summary>
		/// Caches the resolved Java class so FindClass resolves it once.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/HeadPose", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (HeadPose); }
		}
		
		protected HeadPose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HeadPose ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A subclass is created from its runtime type with "()V" instead of HeadPose's
				// constructor ID.
				if (GetType () != typeof (HeadPose)) {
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
