/*
 * Exposes a Java error object to managed code as read/write properties for its code, message and
 * requestId fields, all accessed through JNI. Each property looks up its field ID on first use and
 * caches it in a static field. A read fetches the field and turns the returned local reference
 * into a managed string or UUID wrapper. A write turns the managed value into a local reference,
 * stores it and deletes it. The class reference and constructor ID are also static, so every
 * instance shares them.
 */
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
			get
			{
				// The field ID is looked up once against class_ref and kept in a static field;
				// zero means not yet resolved, so only the first access pays for the JNI lookup.
				if (id_code_Ljava_lang_String_ == IntPtr.Zero)
					id_code_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "code", "Ljava/lang/String;");
				// GetObjectField returns a new local reference; passing TransferLocalRef lets
				// GetString copy the Java string into a managed one and release that reference.
				var __ret = JNIEnv.GetObjectField (Handle, id_code_Ljava_lang_String_);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_code_Ljava_lang_String_ == IntPtr.Zero)
					id_code_Ljava_lang_String_ = JNIEnv.GetFieldID (class_ref, "code", "Ljava/lang/String;");
				// NewString creates a Java string local reference; the finally deletes it even
				// when SetField throws, so repeated writes do not fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_code_Ljava_lang_String_, native_value);
				} finally {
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
				// The wrapper takes ownership of the local reference, so no separate delete is
				// needed on this path.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_requestId_Ljava_util_UUID_ == IntPtr.Zero)
					id_requestId_Ljava_util_UUID_ = JNIEnv.GetFieldID (class_ref, "requestId", "Ljava/util/UUID;");
				// ToLocalJniHandle makes a fresh local reference to the UUID's Java object, which
				// is why the finally must delete it after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_requestId_Ljava_util_UUID_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr id_requestId_Ljava_util_UUID_;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call, stores the handle in
				// java_class_handle, and returns that stored handle afterwards.
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/ClientError", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class and managed type this wrapper binds, which the
		/// Java.Lang.Object base compares against the runtime type when a managed subclass is
		/// involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientError); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ClientError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ClientError']/constructor[@name='ClientError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already backs this object, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered type so its overrides are reachable; the cached base constructor ID would
			// build the wrong class.
			if (GetType () != typeof (ClientError)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object and SetHandle takes the local reference
			// before FinishCreateInstance runs the Java constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
		}
		internal static IntPtr id_ctor;
	}
}
