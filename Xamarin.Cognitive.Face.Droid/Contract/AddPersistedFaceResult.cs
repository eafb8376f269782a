/*
 * Wraps the Java class com.microsoft.projectoxford.face.contract.AddPersistedFaceResult, whose one
 * bound field, persistedFaceId, is read and written as a Java.Util.UUID through JNI. The field ID,
 * constructor ID and class handle are looked up on first use and cached in static fields. The
 * public constructor makes a fresh Java object, or one of a C# subclass's own Java type, unless
 * the wrapper is already bound.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='AddPersistedFaceResult']"
    [global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/AddPersistedFaceResult", DoNotGenerateAcw=true)]
    public class AddPersistedFaceResult : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='AddPersistedFaceResult']/field[@name='persistedFaceId']"
        [Register("persistedFaceId")]
        public unsafe global::Java.Util.UUID PersistedFaceId {
            // Each get reads the Java field again, so a value set on the Java side shows up here.
            get {
                if (id_persistedFaceId_Ljava_util_UUID_ == IntPtr.Zero)
                    id_persistedFaceId_Ljava_util_UUID_ = JNIEnv.GetFieldID (class_ref, "persistedFaceId", "Ljava/util/UUID;");
                var __ret = JNIEnv.GetObjectField (Handle, id_persistedFaceId_Ljava_util_UUID_);
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (id_persistedFaceId_Ljava_util_UUID_ == IntPtr.Zero)
                    id_persistedFaceId_Ljava_util_UUID_ = JNIEnv.GetFieldID (class_ref, "persistedFaceId", "Ljava/util/UUID;");
                // ToLocalJniHandle gives a local reference to value's Java object; the finally
                // block frees it whether or not SetField throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, id_persistedFaceId_Ljava_util_UUID_, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Shared by the getter and setter, zero until either first runs.
        /// </summary>
        internal static IntPtr id_persistedFaceId_Ljava_util_UUID_;

        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass stores the class handle in java_class_handle on first use.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/AddPersistedFaceResult", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AddPersistedFaceResult); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says who owns javaReference.
        /// </summary>
        protected AddPersistedFaceResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='AddPersistedFaceResult']/constructor[@name='AddPersistedFaceResult' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AddPersistedFaceResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already bound to a Java object: nothing to create.
            if (Handle != IntPtr.Zero)
                return;

            // A C# subclass gets a Java object of its own type, built from GetType().
            if (GetType () != typeof (AddPersistedFaceResult)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
                return;
            }

            // Otherwise the Java no-argument constructor is called through the cached id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
                    JniHandleOwnership.TransferLocalRef);
            // SetHandle has already attached the object, so the Java constructor runs with this
            // wrapper bound.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
        }
        internal static IntPtr id_ctor;
    }
}
