/*
 * Wraps a Java exposure object so managed code can read and write its two fields, a level enum and
 * a double value, directly through JNI. Every accessor follows the same order: get the Java class
 * through class_ref, look up the field or method ID on first use and keep it in a static, then
 * read, write or call on the instance Handle. Object results arrive as JNI local references and
 * are handed to GetObject or GetArray with TransferLocalRef. Local references created here for
 * arguments are deleted in finally blocks. The nested ExposureLevels binds the Java enum the same
 * way, against its own class.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']"
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Exposure", DoNotGenerateAcw=true)]
	public partial class Exposure : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/field[@name='exposureLevel']"
		[Register ("exposureLevel")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels ExposureLevel {
			// The field ID is looked up only while the cached value is still zero, so the lookup
			// by name and type signature runs once and the getter and setter share the result.
			get {
				if (exposureLevel_jfieldId == IntPtr.Zero)
					exposureLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "exposureLevel", "Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, exposureLevel_jfieldId);
				// GetObject takes over the local reference and returns a managed wrapper of the
				// Java enum constant; a null Java field yields null.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (exposureLevel_jfieldId == IntPtr.Zero)
					exposureLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "exposureLevel", "Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
				// The managed value becomes a fresh local reference for SetField; the finally
				// block deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, exposureLevel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by every Exposure instance; zero means the field has not been looked up yet.
		/// </summary>
		static IntPtr exposureLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/field[@name='value']"
		[Register ("value")]
		public double Value {
			get {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "D");
				// The signature "D" marks a Java double, so the value comes back as a primitive
				// with no reference to release, unlike ExposureLevel.
				return JNIEnv.GetDoubleField (Handle, value_jfieldId);
			}
			set {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "D");
				JNIEnv.SetField (Handle, value_jfieldId, value);
			}
		}
		static IntPtr value_jfieldId;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure$ExposureLevel']"
		[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Exposure$ExposureLevel", DoNotGenerateAcw=true)]
		public sealed partial class ExposureLevels : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/class[@name='ExposureLevel']/field[@name='GoodExposure']"
			[Register ("GoodExposure")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels GoodExposure {
				get {
					if (GoodExposure_jfieldId == IntPtr.Zero)
						GoodExposure_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GoodExposure", "Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
					// Static fields are read from the class rather than an instance, and class_ref
					// here resolves to the nested enum class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GoodExposure_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr GoodExposure_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/class[@name='ExposureLevel']/field[@name='OverExposure']"
			[Register ("OverExposure")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels OverExposure {
				get {
					if (OverExposure_jfieldId == IntPtr.Zero)
						OverExposure_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OverExposure", "Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OverExposure_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OverExposure_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/class[@name='ExposureLevel']/field[@name='UnderExposure']"
			[Register ("UnderExposure")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels UnderExposure {
				get {
					if (UnderExposure_jfieldId == IntPtr.Zero)
						UnderExposure_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnderExposure", "Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UnderExposure_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr UnderExposure_jfieldId;

			/// <summary>
			/// Its own class handle shadows the outer class's, so the nested enum resolves its
			/// own Java class, Exposure$ExposureLevel.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Exposure$ExposureLevel", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tell the Java.Lang.Object base which Java class and managed type this binding maps
			/// to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExposureLevels); }
			}

			/// <summary>
			/// Only wraps an existing Java reference; constants are obtained through the static
			/// properties, ValueOf or Values rather than constructed.
			/// </summary>
			internal ExposureLevels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/class[@name='ExposureLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;", "")]
			public static unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
				// The managed string is copied into a new Java string, and the finally block
				// deletes its local reference after the call whether it succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One JValue slot on the stack carries the single String argument to the
					// static call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java enum valueOf matches the exact constant name, so
					// ValueOf("OverExposure") yields the same constant as the OverExposure
					// property, while an unknown name makes Java throw.
					global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/class[@name='ExposureLevel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;", "")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/contract/Exposure$ExposureLevel;");
				// GetArray converts the Java array of constants, in declaration order, into a
				// managed ExposureLevels array and takes ownership of the array's local reference.
				return (global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Exposure.ExposureLevels));
			}

		}

		/// <summary>
		/// Caches the outer Exposure class handle, filled by FindClass on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Exposure", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Exposure); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, taking or sharing the reference according to
		/// transfer.
		/// </summary>
		protected Exposure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Exposure']/constructor[@name='Exposure' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Exposure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a handle is already attached, so no second Java object is created
			// for this wrapper.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// A managed subclass needs its own Java counterpart, so the instance is created
				// from the runtime type with the no-argument signature "()V" instead of from the
				// Exposure class.
				if (GetType () != typeof (Exposure)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The instance is allocated first, then FinishCreateInstance runs the Java
				// constructor on it; SetHandle takes ownership of the returned local reference.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
