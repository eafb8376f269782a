/*
 * Wraps the Java class com.microsoft.projectoxford.face.common.ServiceError so C# can read and
 * write its error field as a ClientError and create new instances. The field ID, constructor ID
 * and class handle are looked up lazily and cached in static fields. The public constructor makes
 * a plain ServiceError Java object, or one of a C# subclass's own Java type, unless the wrapper is
 * already bound.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']"
    [global::Android.Runtime.Register("com/microsoft/projectoxford/face/common/ServiceError", DoNotGenerateAcw=true)]
    public class ServiceError : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']/field[@name='error']"
        [Register("error")]
        public unsafe global::Xamarin.Cognitive.Face.Droid.Common.ClientError Error {
            // Each read fetches the Java field again and wraps it; GetObject takes over the local
            // reference.
            get {
                if (id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ == IntPtr.Zero)
                    id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ = JNIEnv.GetFieldID (class_ref, "error", "Lcom/microsoft/projectoxford/face/common/ClientError;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, id_error_Lcom_microsoft_projectoxford_face_common_ClientError_);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Common.ClientError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter shares the getter's cached ID, so whichever runs first does the
                // lookup.
                if (id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ == IntPtr.Zero)
                    id_error_Lcom_microsoft_projectoxford_face_common_ClientError_ = JNIEnv.GetFieldID (class_ref, "error", "Lcom/microsoft/projectoxford/face/common/ClientError;");
                // A temporary local reference to value's Java object; the field keeps the object
                // itself, so this reference is freed right after in the finally block.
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
        /// Filled in by FindClass on the first class_ref read, then reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/common/ServiceError", ref java_class_handle);
            }
        }

        /// <summary>
        /// These two overrides tell the Java.Lang.Object base which Java class and managed type
        /// this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ServiceError); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says who owns javaReference.
        /// </summary>
        protected ServiceError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.common']/class[@name='ServiceError']/constructor[@name='ServiceError' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ServiceError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this wrapper is already bound to a Java object, so no new
            // one is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass the Java object is created from the managed type, so the
            // subclass's own Java type is instantiated rather than plain ServiceError.
            if (GetType () != typeof (ServiceError)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
                        JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the Java constructor after SetHandle has bound the new
                // object to this wrapper.
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
                return;
            }

            // Plain ServiceError: the no-argument <init> method ID is looked up once and kept in
            // id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
        }
        /// <summary>
        /// Cached constructor ID, shared by every plain ServiceError created.
        /// </summary>
        internal static IntPtr id_ctor;
    }
}
