/*
 * Exposes the constants of the Java enum com.microsoft.projectoxford.face.common.RequestMethod to
 * C#: each static property reads one static field of that Java class through JNI and wraps the
 * result. Field and method IDs are looked up on first use and kept in static IntPtr fields, where
 * zero means not yet looked up. Every lookup and call goes through class_ref, which finds the Java
 * class by name once and reuses its handle. ValueOf and Values call the enum's static valueOf and
 * values methods the same way.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']"
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/common/RequestMethod", DoNotGenerateAcw=true)]
	public sealed class RequestMethod : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='DELETE']"
		[Register("DELETE")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Delete {
			// Each read asks Java for the DELETE object again; only the field ID is cached, never
			// the wrapper.
			get {
				// GetStaticFieldID needs the exact JNI type signature of the field; the ID it
				// returns is kept and reused by every later read.
				if (id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				// Gives a local JNI reference to the Java enum constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				// TransferLocalRef hands that local reference over to GetObject, so this getter
				// frees nothing itself.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached field ID for DELETE, zero until the first read of Delete.
		/// </summary>
		internal static IntPtr id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='GET']"
		[Register("GET")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Get {
			// Same lookup-then-read pattern as Delete, for the Java GET constant.
			get {
				if (id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached field ID for GET, zero until the first read of Get.
		/// </summary>
		internal static IntPtr id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='HEAD']"
		[Register("HEAD")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Head {
			// Same pattern, for the Java HEAD constant.
			get {
				if (id_HEAD_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_HEAD_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "HEAD", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_HEAD_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_HEAD_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='OPTIONS']"
		[Register("OPTIONS")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Options {
			// Same pattern, for the Java OPTIONS constant.
			get {
				if (id_OPTIONS_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_OPTIONS_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "OPTIONS", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_OPTIONS_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_OPTIONS_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='PATCH']"
		[Register("PATCH")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Patch {
			// Same pattern, for the Java PATCH constant.
			get {
				if (id_PATCH_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_PATCH_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "PATCH", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_PATCH_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_PATCH_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='POST']"
		[Register("POST")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Post {
			// Same pattern, for the Java POST constant.
			get {
				if (id_POST_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_POST_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_POST_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_POST_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='PUT']"
		[Register("PUT")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Put {
			// Same pattern, for the Java PUT constant.
			get {
				if (id_PUT_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_PUT_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "PUT", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_PUT_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_PUT_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='TRACE']"
		[Register("TRACE")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Trace {
			// Same pattern, for the Java TRACE constant.
			get {
				if (id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "TRACE", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		/// <summary>
		/// Global handle of the Java class, filled in by JNIEnv.FindClass on the first class_ref
		/// read and returned as is afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call passes through here, so the class is found by name only
		/// once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/RequestMethod", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and which managed
		/// type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestMethod); }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java RequestMethod reference; transfer
		/// says whether the wrapper takes that reference over.
		/// </summary>
		internal RequestMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/common/RequestMethod;", "")]
		public static unsafe global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod ValueOf (string p0)
		{
			// The valueOf method ID is looked up once, like the field IDs.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/common/RequestMethod;");
			// The C# string becomes a new Java string whose local reference must be freed, hence
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's Enum.valueOf matches the exact constant name, so ValueOf("POST") gives
				// the same constant as Post, while "post" makes Java throw
				// IllegalArgumentException.
				global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returned or threw, so the Java string's local reference
				// never outlives this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Cached valueOf method ID, zero until the first ValueOf call.
		/// </summary>
		internal static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/microsoft/projectoxford/face/common/RequestMethod;", "")]
		public static unsafe global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod[] Values ()
		{
			// values takes no arguments, so the call passes only the class and the method ID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/common/RequestMethod;");
			// Java's values() builds a fresh array on each call; GetArray turns it into a managed
			// RequestMethod array and takes over the array's local reference.
			return (global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod));
		}
		internal static IntPtr id_values;
	}
}
