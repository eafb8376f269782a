using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']"
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/common/ClientError", DoNotGenerateAcw = true)]
	public class ClientError : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']/field[@name='code']"
		[Register("code")]
		public unsafe string Code
		{
			// Reads the Java field on each call, so the value always reflects the current Java
			// object and nothing is cached on the managed side.
			get
			{
				// The field ID is looked up once and kept in a static, because an ID stays valid
				// for as long as the class is loaded. A zero value means it has not been resolved
				// yet.
				if (id_code_Ljava_lang_String_ == IntPtr.Zero)
					id_code_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "code", "Ljava/lang/String;");
				// GetObjectField returns a new local reference, or zero when the Java field holds
				// null.
				var __ret = JNIEnv.GetObjectField (Handle, id_code_Ljava_lang_String_);
				// TransferLocalRef hands that local reference to GetString, which releases it, so
				// no DeleteLocalRef is needed here. A null Java field comes back as a null string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_code_Ljava_lang_String_ == IntPtr.Zero)
					id_code_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "code", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference that this setter owns. It
				// must be released after the assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// SetField stores its own reference in the Java object, so the local reference
					// can be dropped right after this call.
					JNIEnv.SetField (Handle, id_code_Ljava_lang_String_, native_value);
				} finally {
					// Runs even when SetField throws, so local references do not pile up in the
					// JNI local frame. That frame has a limited size on long-lived threads.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr id_code_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']/field[@name='message']"
		[Register("message")]
		public unsafe string Message
		{
			get
			{
				if (id_message_Ljava_lang_String_ == IntPtr.Zero)
					id_message_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				var __ret = JNIEnv.GetObjectField (Handle, id_message_Ljava_lang_String_);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_message_Ljava_lang_String_ == IntPtr.Zero)
					id_message_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_message_Ljava_lang_String_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr id_message_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']/field[@name='requestId']"
		[Register("requestId")]
		public unsafe global::Java.Util.UUID RequestId
		{
			get
			{
				if (id_requestId_Ljava_util_UUID_ == IntPtr.Zero)
					id_requestId_Ljava_util_UUID_ = JNIEnv.GetFieldID (class_ref, "requestId", "Ljava/util/UUID;");
				var __ret = JNIEnv.GetObjectField (Handle, id_requestId_Ljava_util_UUID_);
				// GetObject wraps the returned reference in a managed UUID and takes ownership of
				// it. Getting a null field returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_requestId_Ljava_util_UUID_ == IntPtr.Zero)
					id_requestId_Ljava_util_UUID_ = JNIEnv.GetFieldID (class_ref, "requestId", "Ljava/util/UUID;");
				// ToLocalJniHandle makes a new local reference to the peer of the value, which the
				// finally block below must delete.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_requestId_Ljava_util_UUID_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr id_requestId_Ljava_util_UUID_;

		/// <summary>
		/// Caches the global class reference that FindClass fills in on first use. Every field and
		/// method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes into java_class_handle only when it is still zero, so every
				// later call reuses the same class reference.
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/ClientError", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base type which Java class and managed type
		/// this binding stops at. A managed subclass then dispatches to its own overrides instead
		/// of to this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientError); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the reference it is given.
		/// </summary>
		protected ClientError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']/constructor[@name='ClientError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this object from Java. In that case a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own generated type, so construction
			// goes by the runtime type and not by this class's constructor ID.
			if (GetType () != typeof (ClientError)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor only after SetHandle. This way
				// the Java object can call back into this managed peer while it is being built.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			// Reached only when the type is exactly ClientError. The no-argument Java constructor
			// ID is resolved once and then reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Keeps the same two-step order as the subclass branch. The handle is set first, then
			// the constructor runs on the handle that was already set.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
		}
		internal static IntPtr id_ctor;
	}

    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']"
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/common/RequestMethod", DoNotGenerateAcw=true)]
	public sealed class RequestMethod : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='DELETE']"
		[Register("DELETE")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Delete {
			// Every access reads the static enum field again and returns a wrapper for that
			// constant. The same pattern applies to every constant of this enum.
			get {
				if (id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				// GetStaticObjectField takes the class reference in place of an instance handle,
				// because the enum constants are static fields.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_DELETE_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='GET']"
		[Register("GET")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Get {
			get {
				if (id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_GET_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/field[@name='HEAD']"
		[Register("HEAD")]
		public static global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod Head {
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
			get {
				if (id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ == IntPtr.Zero)
					id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_ = JNIEnv.GetStaticFieldID (class_ref, "TRACE", "Lcom/microsoft/projectoxford/face/common/RequestMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr id_TRACE_Lcom_microsoft_projectoxford_face_common_RequestMethod_;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/RequestMethod", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestMethod); }
		}

		/// <summary>
		/// Internal because enum constants come only from Java. Managed code gets them through the
		/// static properties, ValueOf or Values, and never through new.
		/// </summary>
		internal RequestMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/common/RequestMethod;", "")]
		public static unsafe global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/common/RequestMethod;");
			// The name passed in is turned into a Java string as a local reference, and the
			// finally block releases it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf matches the exact constant name and throws for an unknown or null
				// name. That exception comes back through this call.
				global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		internal static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='RequestMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/microsoft/projectoxford/face/common/RequestMethod;", "")]
		public static unsafe global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/common/RequestMethod;");
			// GetArray copies the returned Java array into a managed array and releases the local
			// array reference through TransferLocalRef.
			return (global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Common.RequestMethod));
		}
		internal static IntPtr id_values;
	}

    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']"
    [global::Android.Runtime.Register("com/microsoft/projectoxford/face/common/ServiceError", DoNotGenerateAcw=true)]
    public class ServiceError : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']/field[@name='error']"
        [Register("error")]
        public unsafe global::Xamarin.Cognitive.Face.Droid.Common.ClientError Error {
            // Returns a managed wrapper for the nested ClientError, or null when the Java field is
            // null.
            get {
                if (id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ == IntPtr.Zero)
                    id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ = JNIEnv.GetFieldID (class_ref, "error", "Lcom/microsoft/projectoxford/face/common/ClientError;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, id_error_Lcom_microsoft_projectoxford_face_common_ClientError_);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.ClientError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ == IntPtr.Zero)
                    id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ = JNIEnv.GetFieldID (class_ref, "error", "Lcom/microsoft/projectoxford/face/common/ClientError;");
                // A null value gives a zero handle, which stores null in the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, id_error_Lcom_microsoft_projectoxford_face_common_ClientError_, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Used only by the Error property.
        /// </summary>
        static IntPtr id_error_Lcom_microsoft_projectoxford_face_common_ClientError_;

        /// <summary>
        /// Holds the global reference to the ServiceError class, which FindClass resolves on first
        /// use and reuses after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/ServiceError", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ServiceError); }
        }

        protected ServiceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']/constructor[@name='ServiceError' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ServiceError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the runtime has already attached this wrapper to
            // one.
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses get a Java instance of their own generated type so that overrides
            // dispatch correctly.
            if (GetType () != typeof (ServiceError)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
                    JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs after SetHandle, so callbacks made during construction
            // already find this managed peer.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
        }
        internal static IntPtr id_ctor;
    }
}
