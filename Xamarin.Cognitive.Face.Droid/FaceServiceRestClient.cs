/*
 * Exposes a Java face-service client class to managed code as a peer object that also implements
 * IFaceServiceClient. Each Java method gets a cached JNI method ID, a public virtual method that
 * converts its arguments to JNI values and calls Java, and a static n_ callback with a lazily
 * built delegate that lets Java call back into a managed override. Strings, streams and arrays
 * become JNI local references that are freed in finally blocks. Object results are wrapped with
 * ownership of the returned local reference. The class handle, method IDs and delegates live in
 * static fields, so every instance shares them.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Util;

namespace Xamarin.Cognitive.Face.Droid
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
    /// the registered Java class already exists and this type only binds to it. The registered name
    /// must match the Java class name used by class_ref below.
    /// </summary>
    [Register("com/microsoft/projectoxford/face/FaceServiceRestClient", DoNotGenerateAcw = true)]
    public class FaceServiceRestClient : global::Java.Lang.Object, global::Xamarin.Cognitive.Face.Droid.IFaceServiceClient
    {
        /// <summary>
        /// Cached handle of the Java class. It is filled in by the first read of class_ref and
        /// reused after that by every instance and every method-ID lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Passing java_class_handle by ref lets FindClass store the class reference on first use,
        /// so later reads return the cached value without another lookup. All GetMethodID calls in
        /// this class resolve against this handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/FaceServiceRestClient", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the runtime which Java class the bound methods belong to. The nonvirtual call
        /// paths below use it to reach the Java implementation directly when the managed object is
        /// a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each public method compares GetType() with this value. An exact match means no managed
        /// override can exist, so an ordinary virtual Java call is enough. Any other value means
        /// the object is a managed subclass and needs the nonvirtual path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (FaceServiceRestClient); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object in a managed peer rather than create
        /// a new one. The transfer flag says whether this wrapper takes over the given reference.
        /// </summary>
        protected FaceServiceRestClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructor method ID for the single-string overload. It is looked up at most once, and
        /// only when the exact bound type is constructed.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face']/class[@name='FaceServiceRestClient']/constructor[@name='FaceServiceRestClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe FaceServiceRestClient(string subscriptionKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle. A non-zero Handle at this point means a Java
            // object is already attached to this peer, so creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed key to a JNI local string reference. The finally block deletes
            // it whether or not construction succeeds.
            IntPtr native_subscriptionKey = JNIEnv.NewString (subscriptionKey);
            try {
                // One JValue slot per Java parameter. The stack buffer only lives until the method
                // returns, which is long enough because the Java constructor copies what it needs
                // during the call.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_subscriptionKey);
                // For a managed subclass the Java object must be an instance of that subclass's
                // Java wrapper, not of the base Java class. StartCreateInstance therefore resolves
                // the constructor from the managed type and the signature string instead of using
                // the cached ID.
                if (GetType () != typeof (FaceServiceRestClient)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Completes construction after SetHandle has attached the new reference. The
                    // two-phase call lets the managed peer be registered before the Java
                    // constructor body runs.
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                // Lazy lookup: the first exact-type construction stores the ID, and later
                // constructions reuse it.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                // TransferLocalRef hands the new local reference to this wrapper, which takes over
                // its lifetime, so nothing here deletes it.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                // Runs on both the normal and the subclass path, including the early return inside
                // try. The JNI string is therefore released once in every case.
                JNIEnv.DeleteLocalRef (native_subscriptionKey);
            }
        }

        /// <summary>
        /// Constructor method ID for the two-string overload. Its signature is distinct from the
        /// one-string ID above, so each constructor keeps its own cache slot.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face']/class[@name='FaceServiceRestClient']/constructor[@name='FaceServiceRestClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe FaceServiceRestClient(string serviceHost, string subscriptionKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the one-argument constructor: an already attached Java object stops
            // any new creation.
            if (Handle != IntPtr.Zero)
                return;

            // The host string goes in slot 0 and the key in slot 1. This matches the Java
            // parameter order in the signature, and swapping them would pass each value as the
            // other.
            IntPtr native_serviceHost = JNIEnv.NewString (serviceHost);
            IntPtr native_subscriptionKey = JNIEnv.NewString (subscriptionKey);
            try {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (native_serviceHost);
                __args [1] = new JValue (native_subscriptionKey);
                // A managed subclass again builds through its own Java wrapper type, using the
                // two-string signature text.
                if (GetType () != typeof (FaceServiceRestClient)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
                    return;
                }

                // Cached separately from the one-string constructor ID, because a method ID is
                // tied to a single signature.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Both string references were created before try, so both are always valid to
                // delete here, even if creating the instance throws.
                JNIEnv.DeleteLocalRef (native_serviceHost);
                JNIEnv.DeleteLocalRef (native_subscriptionKey);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the stream overload of AddFaceToFaceList. It stays null until the
        /// handler getter first runs. The unused-field warning is suppressed because the field is
        /// reached only through the getter named in the Register attribute.
        /// </summary>
        static Delegate cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
#pragma warning restore 0169

        /// <summary>
        /// Java method ID for AddFaceToFaceList with a stream argument. It is shared by all
        /// instances and filled in on the first exact-type call.
        /// </summary>
        static IntPtr id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

        /// <summary>
        /// Named as the third Register argument on the public method. The runtime calls it when
        /// Java needs a native entry point for a managed override, and it builds the wrapper
        /// delegate once and then returns the same one.
        /// </summary>
        static Delegate GetAddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
        {
            if (cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
                cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
            return cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
        }

        /// <summary>
        /// Entry point used when Java invokes this method on an object whose managed class
        /// overrides it. It rebuilds managed arguments from the raw JNI handles and calls the
        /// virtual method, so the override runs.
        /// </summary>
        static IntPtr n_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_imageStream, IntPtr native_userData, IntPtr native_targetFace)
        {
            // DoNotTransfer because Java still owns the references it passed in. Taking them over
            // would free references the Java caller is still using.
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java input stream as a .NET Stream so the managed method can read
            // the image bytes.
            global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle p3 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a subclass override receives the converted arguments. If that
            // override calls base, the public method takes the nonvirtual path and reaches the
            // Java implementation.
            global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret = __this.AddFaceToFaceList (p0, p1, p2, p3);
            // Returns a fresh local reference to the result for the Java caller to receive. The
            // managed wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds this method to the Java method named exactly AddFaceToFaceList with the given JNI
        /// signature. Both lookups in the body must use the same name and signature, or GetMethodID
        /// will not find the method.
        /// </summary>
        [Register ("AddFaceToFaceList", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult AddFaceToFaceList (string faceListId, global::System.IO.Stream imageStream, string userData, global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle targetFace)
        {
            // Only the exact-type path uses this cached ID. The subclass path looks its ID up on
            // every call.
            if (id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
                id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "AddFaceToFaceList", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            // Adapts the managed Stream into a Java InputStream local reference so the Java method
            // can read from it. The reference is freed in the finally block.
            IntPtr native_imageStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageStream);
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_faceListId);
                __args [1] = new JValue (native_imageStream);
                __args [2] = new JValue (native_userData);
                // The rectangle is already a Java object, so the JValue carries its existing
                // handle. No new local reference is made, which is why the finally block has no
                // matching delete for it.
                __args [3] = new JValue (targetFace);
                global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret;
                // For the exact bound type a normal virtual call is enough. For a managed
                // subclass, CallNonvirtualObjectMethod on ThresholdClass runs the Java base method
                // directly. Otherwise a Java-side dispatch could land back in the managed override
                // and recurse.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallObjectMethod (Handle, id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddFaceToFaceList", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;"), __args), JniHandleOwnership.TransferLocalRef);
                // The result already owns the returned local reference through TransferLocalRef.
                // Returning from inside try still runs the finally block before control leaves.
                return __ret;
            } finally {
                // Releases only the three references this method created: the face list ID string,
                // the stream adapter and the user data string.
                JNIEnv.DeleteLocalRef (native_faceListId);
                JNIEnv.DeleteLocalRef (native_imageStream);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for AddFacesToFaceList with a URL string. It is created on first
        /// request by the getter below and then reused.
        /// </summary>
        static Delegate cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the Java method addFacesToFaceList with three strings and a rectangle. It
        /// is cached after the first exact-type call.
        /// </summary>
        static IntPtr id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

        /// <summary>
        /// The getter name in the Register attribute must match this method's name exactly, because
        /// the runtime finds it by name.
        /// </summary>
        static Delegate GetAddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
        {
            if (cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
                cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
            return cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
        }

        /// <summary>
        /// Java-to-managed bridge for the URL overload. The URL arrives as a Java string, so no
        /// stream wrapping is needed.
        /// </summary>
        static IntPtr n_AddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_url, IntPtr native_userData, IntPtr native_targetFace)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // Converts the URL into a managed string without taking ownership of Java's reference.
            string p1 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle p3 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually to AddFacesToFaceList, so a managed subclass override handles
            // the call.
            global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret = __this.AddFacesToFaceList (p0, p1, p2, p3);
            // A new local reference is produced because the JNI return value must be a reference
            // valid in the caller's frame.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Unlike the stream overload, the Java name here starts lowercase. The lookups in the body
        /// use this same spelling, so all three stay in agreement.
        /// </summary>
        [Register ("addFacesToFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult AddFacesToFaceList (string faceListId, string url, string userData, global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle targetFace)
        {
            // First exact-type call resolves the ID against class_ref and stores it for later
            // calls.
            if (id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
                id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addFacesToFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            // The URL becomes a second string local reference, made in the same way as the list ID
            // and the user data.
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_faceListId);
                __args [1] = new JValue (native_url);
                __args [2] = new JValue (native_userData);
                // The rectangle handle passes through directly. A null rectangle yields a null
                // Java reference.
                __args [3] = new JValue (targetFace);
                global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret;
                // Same dispatch split as the stream overload. The subclass path resolves the
                // method ID on ThresholdClass each time instead of using the cache.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallObjectMethod (Handle, id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFacesToFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // All three string references are deleted. The rectangle was never duplicated, so
                // it is not touched.
                JNIEnv.DeleteLocalRef (native_faceListId);
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the stream form of addPersonFace. It has its own slot because the
        /// image-stream and URL forms have different JNI signatures.
        /// </summary>
        static Delegate cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addPersonFace with a UUID and an InputStream. It is kept apart from the
        /// URL form's ID.
        /// </summary>
        static IntPtr id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

        /// <summary>
        /// Builds and caches the delegate that wraps the seven-argument bridge below: JNI env,
        /// this, and five parameters.
        /// </summary>
        static Delegate GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
        {
            if (cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
                cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
            return cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
        }

        /// <summary>
        /// Bridge for Java callers of an overridden stream-based AddPersonFace. Parameter order
        /// here must follow the Java signature: group ID, person UUID, stream, user data,
        /// rectangle.
        /// </summary>
        static IntPtr n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_imageStream, IntPtr native_userData, IntPtr native_targetFace)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            // The person ID is a Java UUID, so it is wrapped as a managed peer rather than
            // converted to a .NET Guid.
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // Lets the override read the Java stream through the .NET Stream API.
            global::System.IO.Stream p2 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle p4 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
            // Resolves to the stream overload at compile time because p2 is a Stream.
            global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret = __this.AddPersonFace (p0, p1, p2, p3, p4);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Java method addPersonFace taking a stream. The URL overload further down shares the Java
        /// name but differs in its third parameter type.
        /// </summary>
        [Register ("addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult AddPersonFace (string personGroupId, global::Java.Util.UUID personId, global::System.IO.Stream imageStream, string userData, global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle targetFace)
        {
            // Cached ID for this exact signature. Using the URL overload's ID instead would call
            // the wrong Java method.
            if (id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
                id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // Creates a Java InputStream local reference over the managed stream. It is released
            // in the finally block.
            IntPtr native_imageStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageStream);
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_personGroupId);
                // The UUID is already a Java object, so its handle is passed as is and needs no
                // delete.
                __args [1] = new JValue (personId);
                __args [2] = new JValue (native_imageStream);
                __args [3] = new JValue (native_userData);
                __args [4] = new JValue (targetFace);
                global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret;
                // Exact type calls virtually. A managed subclass calls the Java implementation
                // nonvirtually so that a base call from its override does not loop.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallObjectMethod (Handle, id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes the group ID string, the stream adapter and the user data string. The
                // person UUID and the rectangle keep their own owners.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_imageStream);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the URL form of addPersonFace.
        /// </summary>
        static Delegate cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for addPersonFace whose third parameter is a URL string.
        /// </summary>
        static IntPtr id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

        /// <summary>
        /// Supplies the wrapped bridge for the URL overload. The Func type lists seven IntPtr
        /// inputs and an IntPtr result, matching the bridge method.
        /// </summary>
        static Delegate GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
        {
            if (cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
                cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
            return cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
        }

        /// <summary>
        /// Bridge for the URL overload: every parameter after the UUID arrives as a string or a
        /// Java object handle.
        /// </summary>
        static IntPtr n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_url, IntPtr native_userData, IntPtr native_targetFace)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // The URL is read into a managed string. Java keeps ownership of its reference.
            string p2 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle p4 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
            // With p2 a string, overload resolution picks the URL form of AddPersonFace.
            global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret = __this.AddPersonFace (p0, p1, p2, p3, p4);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Shares the Java name addPersonFace with the stream overload. Only the signature string
        /// tells the two apart.
        /// </summary>
        [Register ("addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult AddPersonFace (string personGroupId, global::Java.Util.UUID personId, string url, string userData, global::Xamarin.Cognitive.Face.Droid.Contract.FaceRectangle targetFace)
        {
            // Lazily resolves the URL overload's own ID.
            if (id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
                id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            IntPtr native_url = JNIEnv.NewString (url);
            // The three strings (group ID, URL, user data) each get a local reference. The two
            // Java objects among the arguments do not.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (native_personGroupId);
                // Person ID goes in slot 1, between the group ID and the URL, as the Java
                // signature requires.
                __args [1] = new JValue (personId);
                __args [2] = new JValue (native_url);
                __args [3] = new JValue (native_userData);
                __args [4] = new JValue (targetFace);
                global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult __ret;
                // Dispatch split as in the other overloads. The subclass branch names the same
                // signature for its per-call lookup.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallObjectMethod (Handle, id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.AddPersistedFaceResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes the three string references made before try.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for createFaceList. It is an Action because the Java method returns
        /// void.
        /// </summary>
        static Delegate cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for createFaceList, which takes three strings.
        /// </summary>
        static IntPtr id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Wraps the void bridge in an Action delegate with five IntPtr inputs: env, this and three
        /// strings.
        /// </summary>
        static Delegate GetCreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Void bridge: it converts the three Java strings and calls the virtual method. Nothing is
        /// returned to Java.
        /// </summary>
        static void n_CreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // A subclass override of CreateFaceList runs here when Java calls the method on such
            // an object.
            __this.CreateFaceList (p0, p1, p2);
        }

        /// <summary>
        /// A void Java method bound with the signature (three strings)V.
        /// </summary>
        [Register ("createFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CreateFaceList (string faceListId, string name, string userData)
        {
            // Resolved once for exact-type calls and kept for later ones.
            if (id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            IntPtr native_name = JNIEnv.NewString (name);
            // A null managed string gives a null JNI reference, so Java receives null for that
            // argument.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_faceListId);
                __args [1] = new JValue (native_name);
                __args [2] = new JValue (native_userData);
                // For void methods the split is CallVoidMethod versus CallNonvirtualVoidMethod.
                // The reason is the same as for the object-returning methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the list ID, name and user data references whatever the Java call did.
                JNIEnv.DeleteLocalRef (native_faceListId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for createPerson, which returns a result object.
        /// </summary>
        static Delegate cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for createPerson with three strings and a CreatePersonResult return.
        /// </summary>
        static IntPtr id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Builds a Func delegate because the bridge returns a JNI reference.
        /// </summary>
        static Delegate GetCreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge for Java callers reaching a managed createPerson override. The group ID, name and
        /// user data arrive in signature order.
        /// </summary>
        static IntPtr n_CreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // Runs the managed method, which may be an override, and keeps the managed result
            // object.
            global::Xamarin.Cognitive.Face.Droid.Contract.CreatePersonResult __ret = __this.CreatePerson (p0, p1, p2);
            // Hands Java a new local reference to the result peer.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds to createPerson. Its return type in the signature decides which wrapper GetObject
        /// builds.
        /// </summary>
        [Register ("createPerson", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/CreatePersonResult;", "GetCreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.CreatePersonResult CreatePerson (string personGroupId, string name, string userData)
        {
            // Cached method ID, resolved against class_ref on first use.
            if (id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createPerson", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/CreatePersonResult;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            IntPtr native_name = JNIEnv.NewString (name);
            // The group ID, name and user data each become JNI strings.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_name);
                __args [2] = new JValue (native_userData);
                global::Xamarin.Cognitive.Face.Droid.Contract.CreatePersonResult __ret;
                // The returned reference is wrapped as a CreatePersonResult. TransferLocalRef lets
                // the wrapper take over that reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.CreatePersonResult> (JNIEnv.CallObjectMethod (Handle, id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.CreatePersonResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPerson", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/CreatePersonResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes the three argument strings. The returned reference already belongs to
                // the result wrapper.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the void createPersonGroup method.
        /// </summary>
        static Delegate cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for createPersonGroup with three string parameters.
        /// </summary>
        static IntPtr id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Caches the Action wrapper for the createPersonGroup bridge.
        /// </summary>
        static Delegate GetCreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts group ID, name and user data from Java strings and forwards them to the virtual
        /// method.
        /// </summary>
        static void n_CreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // The call returns nothing, so the bridge ends without producing a JNI value.
            __this.CreatePersonGroup (p0, p1, p2);
        }

        /// <summary>
        /// Void Java method bound with its three-string signature.
        /// </summary>
        [Register ("createPersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CreatePersonGroup (string personGroupId, string name, string userData)
        {
            // Lookup happens once per process for the exact-type path.
            if (id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createPersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            IntPtr native_name = JNIEnv.NewString (name);
            // User data is made into a JNI string like the two identifiers before it, and is
            // released with them.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_name);
                __args [2] = new JValue (native_userData);
                // Virtual call for the bound type, nonvirtual call through ThresholdClass for
                // managed subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // The three string references are released in the same order they were created.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for deleteFaceList, which takes one string.
        /// </summary>
        static Delegate cb_deleteFaceList_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for deleteFaceList(String)V.
        /// </summary>
        static IntPtr id_deleteFaceList_Ljava_lang_String_;

        /// <summary>
        /// Supplies an Action with three IntPtr inputs: env, this and the face list ID.
        /// </summary>
        static Delegate GetDeleteFaceList_Ljava_lang_String_Handler ()
        {
            if (cb_deleteFaceList_Ljava_lang_String_ == null)
                cb_deleteFaceList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFaceList_Ljava_lang_String_);
            return cb_deleteFaceList_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge that converts the one face list ID and calls the virtual DeleteFaceList.
        /// </summary>
        static void n_DeleteFaceList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // Runs any managed override with the converted ID.
            __this.DeleteFaceList (p0);
        }

        /// <summary>
        /// Void Java method with a single string parameter.
        /// </summary>
        [Register ("deleteFaceList", "(Ljava/lang/String;)V", "GetDeleteFaceList_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteFaceList (string faceListId)
        {
            // Cached on the first exact-type call.
            if (id_deleteFaceList_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteFaceList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFaceList", "(Ljava/lang/String;)V");
            // The only converted argument, so it is the only reference the finally block frees.
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_faceListId);
                // Same dispatch rule as elsewhere, with a one-slot argument buffer.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_deleteFaceList_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFaceList", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Frees the face list ID reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_faceListId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for deleteFacesFromFaceList.
        /// </summary>
        static Delegate cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for deleteFacesFromFaceList with a string and a UUID.
        /// </summary>
        static IntPtr id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;

        /// <summary>
        /// Caches the Action wrapper with four IntPtr inputs.
        /// </summary>
        static Delegate GetDeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_Handler ()
        {
            if (cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ == null)
                cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_);
            return cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge: the list ID becomes a managed string and the persisted face ID is wrapped as a
        /// UUID peer.
        /// </summary>
        static void n_DeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_persistedFaceId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // GetObject returns the managed peer for the Java UUID handle without taking
            // ownership.
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
            __this.DeleteFacesFromFaceList (p0, p1);
        }

        /// <summary>
        /// Void Java method taking the list ID and one persisted face UUID.
        /// </summary>
        [Register ("deleteFacesFromFaceList", "(Ljava/lang/String;Ljava/util/UUID;)V", "GetDeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_Handler")]
        public virtual unsafe void DeleteFacesFromFaceList (string faceListId, global::Java.Util.UUID persistedFaceId)
        {
            // One-time ID lookup against class_ref.
            if (id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
                id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deleteFacesFromFaceList", "(Ljava/lang/String;Ljava/util/UUID;)V");
            // Only the string needs a new local reference. The UUID is passed by its existing
            // handle.
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_faceListId);
                __args [1] = new JValue (persistedFaceId);
                // Exact type calls virtually. A managed subclass calls the Java implementation
                // directly.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFacesFromFaceList", "(Ljava/lang/String;Ljava/util/UUID;)V"), __args);
            } finally {
                // Deletes the single string reference created above.
                JNIEnv.DeleteLocalRef (native_faceListId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for deletePerson.
        /// </summary>
        static Delegate cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for deletePerson with a group ID string and a person UUID.
        /// </summary>
        static IntPtr id_deletePerson_Ljava_lang_String_Ljava_util_UUID_;

        /// <summary>
        /// Caches the Action wrapper for the deletePerson bridge.
        /// </summary>
        static Delegate GetDeletePerson_Ljava_lang_String_Ljava_util_UUID_Handler ()
        {
            if (cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_ == null)
                cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeletePerson_Ljava_lang_String_Ljava_util_UUID_);
            return cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge converting the group ID string and the person UUID before calling the virtual
        /// method.
        /// </summary>
        static void n_DeletePerson_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // A managed override of DeletePerson receives the converted values here.
            __this.DeletePerson (p0, p1);
        }

        /// <summary>
        /// Void Java method taking a string and a UUID.
        /// </summary>
        [Register ("deletePerson", "(Ljava/lang/String;Ljava/util/UUID;)V", "GetDeletePerson_Ljava_lang_String_Ljava_util_UUID_Handler")]
        public virtual unsafe void DeletePerson (string personGroupId, global::Java.Util.UUID personId)
        {
            // Method ID looked up at most once for the exact-type path.
            if (id_deletePerson_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
                id_deletePerson_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deletePerson", "(Ljava/lang/String;Ljava/util/UUID;)V");
            // The group ID becomes a JNI string. The person UUID needs no conversion.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (personId);
                // Dispatch split that keeps a base call from an override out of a loop.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_deletePerson_Ljava_lang_String_Ljava_util_UUID_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deletePerson", "(Ljava/lang/String;Ljava/util/UUID;)V"), __args);
            } finally {
                // Releases the group ID string only.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for deletePersonFace.
        /// </summary>
        static Delegate cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for deletePersonFace with a string and two UUIDs.
        /// </summary>
        static IntPtr id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

        /// <summary>
        /// Builds the Action wrapper with five IntPtr inputs.
        /// </summary>
        static Delegate GetDeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler ()
        {
            if (cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == null)
                cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_);
            return cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge: the group ID string is converted, and both UUID handles are wrapped as managed
        /// peers.
        /// </summary>
        static void n_DeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // The persisted face ID is wrapped the same way as the person ID above, with ownership
            // left with Java.
            global::Java.Util.UUID p2 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
            __this.DeletePersonFace (p0, p1, p2);
        }

        /// <summary>
        /// Void Java method whose signature takes one string followed by two UUIDs.
        /// </summary>
        [Register ("deletePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)V", "GetDeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler")]
        public virtual unsafe void DeletePersonFace (string personGroupId, global::Java.Util.UUID personId, global::Java.Util.UUID persistedFaceId)
        {
            // Cached on first exact-type call.
            if (id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
                id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deletePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)V");
            // Only the group ID needs a JNI string. Both UUIDs go by their handles.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                // Person ID in slot 1 and persisted face ID in slot 2. Both are UUIDs, so the Java
                // side cannot catch a swap through types.
                __args [1] = new JValue (personId);
                __args [2] = new JValue (persistedFaceId);
                // Virtual call for the bound type, nonvirtual call through ThresholdClass for
                // subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deletePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)V"), __args);
            } finally {
                // Frees the one string reference this method made.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for deletePersonGroup.
        /// </summary>
        static Delegate cb_deletePersonGroup_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for deletePersonGroup(String)V.
        /// </summary>
        static IntPtr id_deletePersonGroup_Ljava_lang_String_;

        /// <summary>
        /// Caches the three-input Action wrapper.
        /// </summary>
        static Delegate GetDeletePersonGroup_Ljava_lang_String_Handler ()
        {
            if (cb_deletePersonGroup_Ljava_lang_String_ == null)
                cb_deletePersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeletePersonGroup_Ljava_lang_String_);
            return cb_deletePersonGroup_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and calling the virtual DeletePersonGroup.
        /// </summary>
        static void n_DeletePersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            // Any override receives the converted group ID.
            __this.DeletePersonGroup (p0);
        }

        /// <summary>
        /// Void Java method with one string parameter.
        /// </summary>
        [Register ("deletePersonGroup", "(Ljava/lang/String;)V", "GetDeletePersonGroup_Ljava_lang_String_Handler")]
        public virtual unsafe void DeletePersonGroup (string personGroupId)
        {
            // Resolved once and reused by later exact-type calls.
            if (id_deletePersonGroup_Ljava_lang_String_ == IntPtr.Zero)
                id_deletePersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deletePersonGroup", "(Ljava/lang/String;)V");
            // The sole local reference made by this method.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                // Dispatch rule applied with a single argument.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_deletePersonGroup_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deletePersonGroup", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted in finally so a Java exception does not leak the reference.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the stream form of detect. The `$` in the Java signature marks a
        /// nested Java type, which the managed enum-like type flattens into one name.
        /// </summary>
        static Delegate cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for detect taking an InputStream, two booleans and an attribute-type array.
        /// </summary>
        static IntPtr id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

        /// <summary>
        /// The delegate's type lists bool for the two flag parameters, because JNI booleans cross
        /// the boundary as values, not handles.
        /// </summary>
        static Delegate GetDetect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler ()
        {
            if (cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == null)
                cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_Detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_);
            return cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
        }

        /// <summary>
        /// Bridge for Java callers of an overridden stream Detect. The two flags need no
        /// conversion, which is why the converted locals are named p0 and p3 only.
        /// </summary>
        static IntPtr n_Detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageStream, bool returnFaceId, bool returnFaceLandmarks, IntPtr native_returnFaceAttributes)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
            // Copies the Java attribute array into a new managed array typed by the attribute
            // element type. A null Java array gives null.
            global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[] p3 = (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[]) JNIEnv.GetArray (native_returnFaceAttributes, JniHandleOwnership.DoNotTransfer, typeof (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType));
            // NewArray turns the managed Face array from the override into a new Java array local
            // reference for the caller.
            IntPtr __ret = JNIEnv.NewArray (__this.Detect (p0, returnFaceId, returnFaceLandmarks, p3));
            // Copies the managed array back into the Java array after the call, so any change the
            // override made to the elements is visible to the Java caller.
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_returnFaceAttributes);
            return __ret;
        }

        /// <summary>
        /// The Java method returns an array of Face objects, converted in the body with GetArray.
        /// </summary>
        [Register ("detect", "(Ljava/io/InputStream;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;", "GetDetect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Face[] Detect (global::System.IO.Stream imageStream, bool returnFaceId, bool returnFaceLandmarks, global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[] returnFaceAttributes)
        {
            // Cached on first exact-type call. The stream and URL overloads keep separate IDs.
            if (id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == IntPtr.Zero)
                id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNIEnv.GetMethodID (class_ref, "detect", "(Ljava/io/InputStream;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;");
            // Wraps the managed stream as a Java InputStream for the call.
            IntPtr native_imageStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageStream);
            // Copies the managed attribute array into a new Java array so Java can read the
            // requested attribute kinds.
            IntPtr native_returnFaceAttributes = JNIEnv.NewArray (returnFaceAttributes);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_imageStream);
                // The flags go in slots 1 and 2 as plain booleans, matching the two Z entries in
                // the signature.
                __args [1] = new JValue (returnFaceId);
                __args [2] = new JValue (returnFaceLandmarks);
                __args [3] = new JValue (native_returnFaceAttributes);
                global::Xamarin.Cognitive.Face.Droid.Contract.Face[] __ret;
                // GetArray with TransferLocalRef copies the returned Java array into a managed
                // Face array and releases the returned reference.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Face));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detect", "(Ljava/io/InputStream;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Face));
                // The finally block below runs before the caller sees this array.
                return __ret;
            } finally {
                // The stream adapter reference is always released.
                JNIEnv.DeleteLocalRef (native_imageStream);
                // When an attribute array was supplied, any change Java made is copied back into
                // the caller's managed array before the Java copy is deleted. With null input
                // there is nothing to copy back.
                if (returnFaceAttributes != null) {
                    JNIEnv.CopyArray (native_returnFaceAttributes, returnFaceAttributes);
                    JNIEnv.DeleteLocalRef (native_returnFaceAttributes);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the URL form of detect.
        /// </summary>
        static Delegate cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for detect whose first parameter is a URL string.
        /// </summary>
        static IntPtr id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

        /// <summary>
        /// Same delegate shape as the stream form, because both first arguments arrive as JNI
        /// references.
        /// </summary>
        static Delegate GetDetect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler ()
        {
            if (cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == null)
                cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_Detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_);
            return cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
        }

        /// <summary>
        /// Bridge for the URL overload. Only the URL and the attribute array need conversion.
        /// </summary>
        static IntPtr n_Detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, bool returnFaceId, bool returnFaceLandmarks, IntPtr native_returnFaceAttributes)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            // Attribute array copied from Java into managed form, or null when Java passed null.
            global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[] p3 = (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[]) JNIEnv.GetArray (native_returnFaceAttributes, JniHandleOwnership.DoNotTransfer, typeof (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType));
            // The Face array from the managed method is turned into a Java array for the return
            // value.
            IntPtr __ret = JNIEnv.NewArray (__this.Detect (p0, returnFaceId, returnFaceLandmarks, p3));
            // Writes back any change the override made to the attribute array, as in the stream
            // overload.
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_returnFaceAttributes);
            return __ret;
        }

        /// <summary>
        /// URL form of detect. The signature differs from the stream form only in its first
        /// parameter.
        /// </summary>
        [Register ("detect", "(Ljava/lang/String;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;", "GetDetect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Face[] Detect (string url, bool returnFaceId, bool returnFaceLandmarks, global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[] returnFaceAttributes)
        {
            // Separate cached ID for the URL signature.
            if (id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == IntPtr.Zero)
                id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNIEnv.GetMethodID (class_ref, "detect", "(Ljava/lang/String;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;");
            // The URL becomes a JNI string instead of a stream adapter.
            IntPtr native_url = JNIEnv.NewString (url);
            // The attribute array is copied into Java before the call.
            IntPtr native_returnFaceAttributes = JNIEnv.NewArray (returnFaceAttributes);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_url);
                __args [1] = new JValue (returnFaceId);
                __args [2] = new JValue (returnFaceLandmarks);
                __args [3] = new JValue (native_returnFaceAttributes);
                global::Xamarin.Cognitive.Face.Droid.Contract.Face[] __ret;
                // The returned Java Face array is copied into managed form, with ownership of the
                // returned reference passed to GetArray.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Face));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detect", "(Ljava/lang/String;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Face));
                return __ret;
            } finally {
                // Releases the URL string.
                JNIEnv.DeleteLocalRef (native_url);
                // Copies Java's view of the attribute array back into the managed array and frees
                // the Java copy. This is skipped when no array was supplied.
                if (returnFaceAttributes != null) {
                    JNIEnv.CopyArray (native_returnFaceAttributes, returnFaceAttributes);
                    JNIEnv.DeleteLocalRef (native_returnFaceAttributes);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for findSimilar against a face list, with a count limit.
        /// </summary>
        static Delegate cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for findSimilar(UUID, String, int) returning SimilarPersistedFace[].
        /// </summary>
        static IntPtr id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;

        /// <summary>
        /// The Int32 in the delegate type is the candidate count, passed by value.
        /// </summary>
        static Delegate GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_IHandler ()
        {
            if (cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I == null)
                cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_I);
            return cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;
        }

        /// <summary>
        /// Bridge: the face ID handle is wrapped and the list ID converted. The int count arrives
        /// unchanged.
        /// </summary>
        static IntPtr n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceListId, int maxNumOfCandidatesReturned)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // The managed SimilarPersistedFace array is copied into a new Java array for the
            // caller.
            IntPtr __ret = JNIEnv.NewArray (__this.FindSimilar (p0, p1, maxNumOfCandidatesReturned));
            return __ret;
        }

        /// <summary>
        /// Overload that searches a face list by ID. The UUID-array overloads further down return
        /// SimilarFace[] instead.
        /// </summary>
        [Register ("findSimilar", "(Ljava/util/UUID;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;", "GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[] FindSimilar (global::Java.Util.UUID faceId, string faceListId, int maxNumOfCandidatesReturned)
        {
            // Cached per signature. Four findSimilar overloads each hold their own ID.
            if (id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I == IntPtr.Zero)
                id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;");
            // Only the face list ID needs a new JNI reference.
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            try {
                JValue* __args = stackalloc JValue [3];
                // The face ID UUID goes first, by its existing handle.
                __args [0] = new JValue (faceId);
                __args [1] = new JValue (native_faceListId);
                // The count is passed as a JNI int. Its range is whatever the Java method accepts,
                // since no check is made here.
                __args [2] = new JValue (maxNumOfCandidatesReturned);
                global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[] __ret;
                // The returned Java array is copied into managed SimilarPersistedFace wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace));
                return __ret;
            } finally {
                // Deletes the face list ID string.
                JNIEnv.DeleteLocalRef (native_faceListId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the face-list findSimilar with a match mode.
        /// </summary>
        static Delegate cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for findSimilar with a trailing FindSimilarMatchMode parameter.
        /// </summary>
        static IntPtr id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

        /// <summary>
        /// Delegate shape adds one IntPtr for the mode object after the int count.
        /// </summary>
        static Delegate GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler ()
        {
            if (cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == null)
                cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr, IntPtr>) n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_);
            return cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
        }

        /// <summary>
        /// Bridge: besides the face ID, list ID and count, it wraps the mode handle as a managed
        /// peer.
        /// </summary>
        static IntPtr n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceListId, int maxNumOfCandidatesReturned, IntPtr native_mode)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // The mode is a Java object, so it is wrapped with GetObject rather than converted by
            // value.
            global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode p3 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
            // Forwards all four arguments to the virtual method and returns a new Java array.
            IntPtr __ret = JNIEnv.NewArray (__this.FindSimilar (p0, p1, maxNumOfCandidatesReturned, p3));
            return __ret;
        }

        /// <summary>
        /// Face-list overload with an explicit match mode. The $ marks the mode's Java type as
        /// nested.
        /// </summary>
        [Register ("findSimilar", "(Ljava/util/UUID;Ljava/lang/String;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;", "GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[] FindSimilar (global::Java.Util.UUID faceId, string faceListId, int maxNumOfCandidatesReturned, global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode mode)
        {
            // Separate cached ID from the mode-less overload.
            if (id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == IntPtr.Zero)
                id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;");
            // Only the list ID is converted into a new local reference.
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (faceId);
                __args [1] = new JValue (native_faceListId);
                __args [2] = new JValue (maxNumOfCandidatesReturned);
                // The mode object's handle goes in the last slot. No reference is created for it.
                __args [3] = new JValue (mode);
                global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[] __ret;
                // Dispatch split, with the result copied from the returned Java array into managed
                // form.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarPersistedFace));
                return __ret;
            } finally {
                // Deletes the list ID string. The UUID and mode handles stay with their owners.
                JNIEnv.DeleteLocalRef (native_faceListId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for findSimilar that takes an array of candidate face IDs.
        /// </summary>
        static Delegate cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for findSimilar(UUID, UUID[], int) returning SimilarFace[].
        /// </summary>
        static IntPtr id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;

        /// <summary>
        /// Builds the delegate over the UUID-array bridge.
        /// </summary>
        static Delegate GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_IHandler ()
        {
            if (cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I == null)
                cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I);
            return cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;
        }

        /// <summary>
        /// Bridge: the Java UUID array is copied into a managed array before the call.
        /// </summary>
        static IntPtr n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceIds, int maxNumOfCandidatesReturned)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
            // Each Java UUID element becomes a managed peer in a new managed array.
            global::Java.Util.UUID[] p1 = (global::Java.Util.UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
            IntPtr __ret = JNIEnv.NewArray (__this.FindSimilar (p0, p1, maxNumOfCandidatesReturned));
            // Copies the managed array back into the Java array so the Java caller sees any
            // element the override replaced.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_faceIds);
            return __ret;
        }

        /// <summary>
        /// Overload that compares against an explicit array of face IDs instead of a stored list.
        /// </summary>
        [Register ("findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;", "GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[] FindSimilar (global::Java.Util.UUID faceId, global::Java.Util.UUID[] faceIds, int maxNumOfCandidatesReturned)
        {
            // Cached per signature, apart from the face-list overloads.
            if (id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I == IntPtr.Zero)
                id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;");
            // Copies the managed UUID array into a new Java array for the call.
            IntPtr native_faceIds = JNIEnv.NewArray (faceIds);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (faceId);
                // The Java array reference sits in slot 1 and the count follows in slot 2.
                __args [1] = new JValue (native_faceIds);
                __args [2] = new JValue (maxNumOfCandidatesReturned);
                global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[] __ret;
                // The returned Java array is copied into SimilarFace wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace));
                return __ret;
            } finally {
                // With a non-null input array, Java's view of the elements is copied back and the
                // Java array reference released.
                if (faceIds != null) {
                    JNIEnv.CopyArray (native_faceIds, faceIds);
                    JNIEnv.DeleteLocalRef (native_faceIds);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the UUID-array findSimilar with a match mode.
        /// </summary>
        static Delegate cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for findSimilar(UUID, UUID[], int, FindSimilarMatchMode).
        /// </summary>
        static IntPtr id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

        /// <summary>
        /// Delegate shape: two handle inputs, an int, and the mode handle.
        /// </summary>
        static Delegate GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler ()
        {
            if (cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == null)
                cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr, IntPtr>) n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_);
            return cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
        }

        /// <summary>
        /// Bridge that converts the UUID array and the mode object before calling the virtual
        /// method.
        /// </summary>
        static IntPtr n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceIds, int maxNumOfCandidatesReturned, IntPtr native_mode)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID[] p1 = (global::Java.Util.UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
            // Wraps the mode handle as a managed peer without owning it.
            global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode p3 = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
            // The virtual call's SimilarFace array becomes a new Java array for the return value.
            IntPtr __ret = JNIEnv.NewArray (__this.FindSimilar (p0, p1, maxNumOfCandidatesReturned, p3));
            // Writes any element change back into the Java caller's array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_faceIds);
            return __ret;
        }

        /// <summary>
        /// Array-of-IDs overload with match mode. It is the fourth findSimilar binding, so its
        /// signature string keeps it apart from the other three.
        /// </summary>
        [Register ("findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;", "GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[] FindSimilar (global::Java.Util.UUID faceId, global::Java.Util.UUID[] faceIds, int maxNumOfCandidatesReturned, global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode mode)
        {
            // Lazily resolved ID for this signature only.
            if (id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == IntPtr.Zero)
                id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;");
            // Creates the Java copy of the candidate ID array.
            IntPtr native_faceIds = JNIEnv.NewArray (faceIds);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (faceId);
                __args [1] = new JValue (native_faceIds);
                __args [2] = new JValue (maxNumOfCandidatesReturned);
                // The mode handle goes in slot 3, after the count.
                __args [3] = new JValue (mode);
                global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[] __ret;
                // The result array is copied out of Java with ownership of the returned reference.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.SimilarFace));
                return __ret;
            } finally {
                // Copies element changes back to the caller's array and frees the Java copy, but
                // only when an array was given.
                if (faceIds != null) {
                    JNIEnv.CopyArray (native_faceIds, faceIds);
                    JNIEnv.DeleteLocalRef (native_faceIds);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getFaceList.
        /// </summary>
        static Delegate cb_getFaceList_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getFaceList(String) returning FaceList.
        /// </summary>
        static IntPtr id_getFaceList_Ljava_lang_String_;

        /// <summary>
        /// Supplies the Func wrapper: three IntPtr inputs and an IntPtr result.
        /// </summary>
        static Delegate GetGetFaceList_Ljava_lang_String_Handler ()
        {
            if (cb_getFaceList_Ljava_lang_String_ == null)
                cb_getFaceList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFaceList_Ljava_lang_String_);
            return cb_getFaceList_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge: converts the list ID and returns the managed FaceList as a new local reference.
        /// </summary>
        static IntPtr n_GetFaceList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            // Runs the virtual GetFaceList, which may be a managed override.
            global::Xamarin.Cognitive.Face.Droid.Contract.FaceList __ret = __this.GetFaceList (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds to getFaceList. GetObject wraps the returned Java object as a FaceList peer.
        /// </summary>
        [Register ("getFaceList", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/FaceList;", "GetGetFaceList_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.FaceList GetFaceList (string faceListId)
        {
            // Cached once for exact-type calls.
            if (id_getFaceList_Ljava_lang_String_ == IntPtr.Zero)
                id_getFaceList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFaceList", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/FaceList;");
            // The list ID is the only converted argument.
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_faceListId);
                global::Xamarin.Cognitive.Face.Droid.Contract.FaceList __ret;
                // TransferLocalRef gives the returned reference to the FaceList wrapper.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceList> (JNIEnv.CallObjectMethod (Handle, id_getFaceList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FaceList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFaceList", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/FaceList;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Frees the list ID string whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_faceListId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPerson.
        /// </summary>
        static Delegate cb_getPerson_Ljava_lang_String_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPerson(String, UUID) returning Person.
        /// </summary>
        static IntPtr id_getPerson_Ljava_lang_String_Ljava_util_UUID_;

        /// <summary>
        /// Caches the delegate for the getPerson bridge.
        /// </summary>
        static Delegate GetGetPerson_Ljava_lang_String_Ljava_util_UUID_Handler ()
        {
            if (cb_getPerson_Ljava_lang_String_Ljava_util_UUID_ == null)
                cb_getPerson_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPerson_Ljava_lang_String_Ljava_util_UUID_);
            return cb_getPerson_Ljava_lang_String_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge converting the group ID string and wrapping the person UUID.
        /// </summary>
        static IntPtr n_GetPerson_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // The managed Person result is later handed back to Java as a new local reference.
            global::Xamarin.Cognitive.Face.Droid.Contract.Person __ret = __this.GetPerson (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds getPerson. The returned object becomes a Person peer.
        /// </summary>
        [Register ("getPerson", "(Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/Person;", "GetGetPerson_Ljava_lang_String_Ljava_util_UUID_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person GetPerson (string personGroupId, global::Java.Util.UUID personId)
        {
            // One-time ID lookup.
            if (id_getPerson_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
                id_getPerson_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "getPerson", "(Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/Person;");
            // Group ID becomes a JNI string. The person UUID passes by handle.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (personId);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person __ret;
                // Result reference ownership moves to the Person wrapper.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Person> (JNIEnv.CallObjectMethod (Handle, id_getPerson_Ljava_lang_String_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Person> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerson", "(Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes only the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPersonFace.
        /// </summary>
        static Delegate cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPersonFace with a string and two UUIDs, returning PersonFace.
        /// </summary>
        static IntPtr id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

        /// <summary>
        /// Supplies the wrapped bridge with five IntPtr inputs and an IntPtr result.
        /// </summary>
        static Delegate GetGetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler ()
        {
            if (cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == null)
                cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_);
            return cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge: the group ID is converted, and the person and persisted face UUIDs are wrapped.
        /// </summary>
        static IntPtr n_GetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p2 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
            // The managed PersonFace result is returned to Java as a fresh local reference below.
            global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace __ret = __this.GetPersonFace (p0, p1, p2);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds getPersonFace. The two UUID parameters follow the group ID in signature order.
        /// </summary>
        [Register ("getPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/PersonFace;", "GetGetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace GetPersonFace (string personGroupId, global::Java.Util.UUID personId, global::Java.Util.UUID persistedFaceId)
        {
            // Cached on first exact-type call.
            if (id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
                id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "getPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/PersonFace;");
            // Only the group ID needs a new reference.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (personId);
                __args [2] = new JValue (persistedFaceId);
                global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace __ret;
                // Wraps the returned Java object as a PersonFace and takes over its reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace> (JNIEnv.CallObjectMethod (Handle, id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.PersonFace> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/PersonFace;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Releases the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPersonGroup.
        /// </summary>
        static Delegate cb_getPersonGroup_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPersonGroup(String) returning PersonGroup.
        /// </summary>
        static IntPtr id_getPersonGroup_Ljava_lang_String_;

        /// <summary>
        /// Caches the Func wrapper for the single-string bridge.
        /// </summary>
        static Delegate GetGetPersonGroup_Ljava_lang_String_Handler ()
        {
            if (cb_getPersonGroup_Ljava_lang_String_ == null)
                cb_getPersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonGroup_Ljava_lang_String_);
            return cb_getPersonGroup_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and returning the managed PersonGroup as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetPersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override supplies the result.
            global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup __ret = __this.GetPersonGroup (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds getPersonGroup to a PersonGroup return.
        /// </summary>
        [Register ("getPersonGroup", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetGetPersonGroup_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup GetPersonGroup (string personGroupId)
        {
            // Lookup done once and reused.
            if (id_getPersonGroup_Ljava_lang_String_ == IntPtr.Zero)
                id_getPersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersonGroup", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            // The group ID string is the only local reference made.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup __ret;
                // The returned reference becomes owned by the PersonGroup wrapper.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup> (JNIEnv.CallObjectMethod (Handle, id_getPersonGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersonGroup", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/PersonGroup;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Frees the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPersonGroupTrainingStatus.
        /// </summary>
        static Delegate cb_getPersonGroupTrainingStatus_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPersonGroupTrainingStatus(String) returning TrainingStatus.
        /// </summary>
        static IntPtr id_getPersonGroupTrainingStatus_Ljava_lang_String_;

        /// <summary>
        /// Builds the delegate for the training-status bridge once.
        /// </summary>
        static Delegate GetGetPersonGroupTrainingStatus_Ljava_lang_String_Handler ()
        {
            if (cb_getPersonGroupTrainingStatus_Ljava_lang_String_ == null)
                cb_getPersonGroupTrainingStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonGroupTrainingStatus_Ljava_lang_String_);
            return cb_getPersonGroupTrainingStatus_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and returning the TrainingStatus result to Java.
        /// </summary>
        static IntPtr n_GetPersonGroupTrainingStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            // Runs the virtual method, which a managed subclass may override.
            global::Xamarin.Cognitive.Face.Droid.Contract.TrainingStatus __ret = __this.GetPersonGroupTrainingStatus (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds to the Java method returning a TrainingStatus object.
        /// </summary>
        [Register ("getPersonGroupTrainingStatus", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/TrainingStatus;", "GetGetPersonGroupTrainingStatus_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.TrainingStatus GetPersonGroupTrainingStatus (string personGroupId)
        {
            // Cached on first exact-type call.
            if (id_getPersonGroupTrainingStatus_Ljava_lang_String_ == IntPtr.Zero)
                id_getPersonGroupTrainingStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersonGroupTrainingStatus", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/TrainingStatus;");
            // Converts the group ID to a JNI string for the call.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                global::Xamarin.Cognitive.Face.Droid.Contract.TrainingStatus __ret;
                // TrainingStatus wrapper takes over the returned reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.TrainingStatus> (JNIEnv.CallObjectMethod (Handle, id_getPersonGroupTrainingStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.TrainingStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersonGroupTrainingStatus", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/TrainingStatus;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Releases the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPersonGroups, which takes no arguments.
        /// </summary>
        static Delegate cb_getPersonGroups;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPersonGroups() returning PersonGroup[].
        /// </summary>
        static IntPtr id_getPersonGroups;

        /// <summary>
        /// Supplies a Func with just env and this as inputs.
        /// </summary>
        static Delegate GetGetPersonGroupsHandler ()
        {
            if (cb_getPersonGroups == null)
                cb_getPersonGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersonGroups);
            return cb_getPersonGroups;
        }

        /// <summary>
        /// Bridge with no parameters to convert. It only wraps this and turns the managed array
        /// into a Java array.
        /// </summary>
        static IntPtr n_GetPersonGroups (IntPtr jnienv, IntPtr native__this)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray produces the Java array local reference returned to the caller.
            return JNIEnv.NewArray (__this.GetPersonGroups ());
        }

        /// <summary>
        /// No arguments, so no JValue buffer, no local references and no try/finally are needed,
        /// and the method is not marked unsafe.
        /// </summary>
        [Register ("getPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetGetPersonGroupsHandler")]
        public virtual global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] GetPersonGroups ()
        {
            // One-time lookup for the exact-type path.
            if (id_getPersonGroups == IntPtr.Zero)
                id_getPersonGroups = JNIEnv.GetMethodID (class_ref, "getPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            // Calls without an argument buffer and copies the returned Java array into managed
            // PersonGroup wrappers.
            if (GetType () == ThresholdType)
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPersonGroups), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
            else
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;")), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
        }

#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for getPersons.
        /// </summary>
        static Delegate cb_getPersons_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getPersons(String) returning Person[].
        /// </summary>
        static IntPtr id_getPersons_Ljava_lang_String_;

        /// <summary>
        /// Caches the Func wrapper for the getPersons bridge.
        /// </summary>
        static Delegate GetGetPersons_Ljava_lang_String_Handler ()
        {
            if (cb_getPersons_Ljava_lang_String_ == null)
                cb_getPersons_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersons_Ljava_lang_String_);
            return cb_getPersons_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and returning the managed Person array as a new Java
        /// array.
        /// </summary>
        static IntPtr n_GetPersons_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.GetPersons (p0));
            return __ret;
        }

        /// <summary>
        /// Marked obsolete, so callers get a compiler warning. Calls still reach the Java
        /// getPersons method as usual.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("getPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetGetPersons_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person[] GetPersons (string personGroupId)
        {
            // Cached on the first exact-type call.
            if (id_getPersons_Ljava_lang_String_ == IntPtr.Zero)
                id_getPersons_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
            // The group ID becomes the one local reference to free.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person[] __ret;
                // The returned Java array is copied into managed Person wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPersons_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                return __ret;
            } finally {
                // Deletes the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for group, which takes a UUID array.
        /// </summary>
        static Delegate cb_group_arrayLjava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for group(UUID[]) returning GroupResult.
        /// </summary>
        static IntPtr id_group_arrayLjava_util_UUID_;

        /// <summary>
        /// Supplies the delegate for the group bridge.
        /// </summary>
        static Delegate GetGroup_arrayLjava_util_UUID_Handler ()
        {
            if (cb_group_arrayLjava_util_UUID_ == null)
                cb_group_arrayLjava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Group_arrayLjava_util_UUID_);
            return cb_group_arrayLjava_util_UUID_;
        }

        /// <summary>
        /// Bridge: copies the Java UUID array into managed form, calls the virtual Group, and
        /// writes elements back.
        /// </summary>
        static IntPtr n_Group_arrayLjava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceIds)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID[] p0 = (global::Java.Util.UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
            // A managed override receives the copied UUID array.
            global::Xamarin.Cognitive.Face.Droid.Contract.GroupResult __ret = __this.Group (p0);
            // Copies any element change back into the Java caller's array before returning.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_faceIds);
            // Returns a fresh local reference to the GroupResult.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Binds group with a single array parameter.
        /// </summary>
        [Register ("group", "([Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/GroupResult;", "GetGroup_arrayLjava_util_UUID_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.GroupResult Group (global::Java.Util.UUID[] faceIds)
        {
            // Cached for exact-type calls.
            if (id_group_arrayLjava_util_UUID_ == IntPtr.Zero)
                id_group_arrayLjava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "group", "([Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/GroupResult;");
            // Copies the managed UUID array into a new Java array.
            IntPtr native_faceIds = JNIEnv.NewArray (faceIds);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_faceIds);
                global::Xamarin.Cognitive.Face.Droid.Contract.GroupResult __ret;
                // The GroupResult wrapper takes over the returned reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.GroupResult> (JNIEnv.CallObjectMethod (Handle, id_group_arrayLjava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.GroupResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "group", "([Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/GroupResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // For non-null input, Java's array contents are copied back into the managed
                // array, then the Java copy is released.
                if (faceIds != null) {
                    JNIEnv.CopyArray (native_faceIds, faceIds);
                    JNIEnv.DeleteLocalRef (native_faceIds);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the identity overload that takes a confidence threshold.
        /// </summary>
        static Delegate cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;
#pragma warning restore 0169

        static IntPtr id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;

        /// <summary>
        /// The delegate type carries float and int directly, since JNI primitives need no handle
        /// conversion.
        /// </summary>
        static Delegate GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_FIHandler ()
        {
            if (cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI == null)
                cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, int, IntPtr>) n_Identity_Ljava_lang_String_arrayLjava_util_UUID_FI);
            return cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;
        }

        /// <summary>
        /// Bridge converting the group ID and UUID array. The threshold and count pass through
        /// unchanged.
        /// </summary>
        static IntPtr n_Identity_Ljava_lang_String_arrayLjava_util_UUID_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID[] p1 = (global::Java.Util.UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
            // The managed IdentifyResult array is converted into a new Java array for the return
            // value.
            IntPtr __ret = JNIEnv.NewArray (__this.Identity (p0, p1, confidenceThreshold, maxNumOfCandidatesReturned));
            // Copies any element change back to the Java array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_faceIds);
            return __ret;
        }

        /// <summary>
        /// Identity overload with a threshold. The method name is used exactly as the Java side
        /// spells it.
        /// </summary>
        [Register ("identity", "(Ljava/lang/String;[Ljava/util/UUID;FI)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;", "GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_FIHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[] Identity (string personGroupId, global::Java.Util.UUID[] faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned)
        {
            // Separate cached ID from the threshold-free overload.
            if (id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI == IntPtr.Zero)
                id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI = JNIEnv.GetMethodID (class_ref, "identity", "(Ljava/lang/String;[Ljava/util/UUID;FI)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // Creates the Java copy of the face ID array after the group ID string.
            IntPtr native_faceIds = JNIEnv.NewArray (faceIds);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_faceIds);
                // A float JValue matches the F entry in the signature. Passing a double here would
                // not match it.
                __args [2] = new JValue (confidenceThreshold);
                __args [3] = new JValue (maxNumOfCandidatesReturned);
                global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[] __ret;
                // The returned Java array is copied into managed IdentifyResult wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identity", "(Ljava/lang/String;[Ljava/util/UUID;FI)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult));
                return __ret;
            } finally {
                // The group ID string is always released.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                // The array is copied back and released only when one was given.
                if (faceIds != null) {
                    JNIEnv.CopyArray (native_faceIds, faceIds);
                    JNIEnv.DeleteLocalRef (native_faceIds);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the identity overload without a threshold.
        /// </summary>
        static Delegate cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for identity(String, UUID[], int).
        /// </summary>
        static IntPtr id_identity_Ljava_lang_String_arrayLjava_util_UUID_I;

        /// <summary>
        /// Delegate shape without the float input.
        /// </summary>
        static Delegate GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_IHandler ()
        {
            if (cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I == null)
                cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_Identity_Ljava_lang_String_arrayLjava_util_UUID_I);
            return cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I;
        }

        /// <summary>
        /// Bridge for the three-argument identity. The int count arrives by value.
        /// </summary>
        static IntPtr n_Identity_Ljava_lang_String_arrayLjava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_faceIds, int maxNumOfCandidatesReturned)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID[] p1 = (global::Java.Util.UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
            // Resolves to the three-argument overload because no threshold is passed.
            IntPtr __ret = JNIEnv.NewArray (__this.Identity (p0, p1, maxNumOfCandidatesReturned));
            // Writes element changes back into the Java caller's array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_faceIds);
            return __ret;
        }

        /// <summary>
        /// Identity without a threshold. Whatever the Java method does in that case is not shown
        /// here.
        /// </summary>
        [Register ("identity", "(Ljava/lang/String;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;", "GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[] Identity (string personGroupId, global::Java.Util.UUID[] faceIds, int maxNumOfCandidatesReturned)
        {
            // Cached separately from the four-argument overload.
            if (id_identity_Ljava_lang_String_arrayLjava_util_UUID_I == IntPtr.Zero)
                id_identity_Ljava_lang_String_arrayLjava_util_UUID_I = JNIEnv.GetMethodID (class_ref, "identity", "(Ljava/lang/String;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // Java copy of the face ID array, made after the group ID string.
            IntPtr native_faceIds = JNIEnv.NewArray (faceIds);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_faceIds);
                // The count sits in slot 2 here, where the threshold overload has the float.
                __args [2] = new JValue (maxNumOfCandidatesReturned);
                global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[] __ret;
                // The result array is copied into IdentifyResult wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_identity_Ljava_lang_String_arrayLjava_util_UUID_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "identity", "(Ljava/lang/String;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.IdentifyResult));
                return __ret;
            } finally {
                // Releases the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                // Copies back and frees the Java array only for non-null input.
                if (faceIds != null) {
                    JNIEnv.CopyArray (native_faceIds, faceIds);
                    JNIEnv.DeleteLocalRef (native_faceIds);
                }
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listFaceLists.
        /// </summary>
        static Delegate cb_listFaceLists;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for listFaceLists() returning FaceListMetadata[].
        /// </summary>
        static IntPtr id_listFaceLists;

        /// <summary>
        /// Caches the two-input Func wrapper.
        /// </summary>
        static Delegate GetListFaceListsHandler ()
        {
            if (cb_listFaceLists == null)
                cb_listFaceLists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListFaceLists);
            return cb_listFaceLists;
        }

        /// <summary>
        /// Bridge with no arguments. It returns the managed metadata array as a Java array.
        /// </summary>
        static IntPtr n_ListFaceLists (IntPtr jnienv, IntPtr native__this)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ListFaceLists ());
        }

        /// <summary>
        /// No arguments, so no buffer and no cleanup block are needed.
        /// </summary>
        [Register ("listFaceLists", "()[Lcom/microsoft/projectoxford/face/contract/FaceListMetadata;", "GetListFaceListsHandler")]
        public virtual global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata[] ListFaceLists ()
        {
            // One-time ID lookup.
            if (id_listFaceLists == IntPtr.Zero)
                id_listFaceLists = JNIEnv.GetMethodID (class_ref, "listFaceLists", "()[Lcom/microsoft/projectoxford/face/contract/FaceListMetadata;");
            // Copies the returned Java array into managed FaceListMetadata wrappers.
            if (GetType () == ThresholdType)
                return (global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listFaceLists), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata));
            else
                return (global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listFaceLists", "()[Lcom/microsoft/projectoxford/face/contract/FaceListMetadata;")), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.FaceListMetadata));
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for the no-argument listPersonGroups.
        /// </summary>
        static Delegate cb_listPersonGroups;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for listPersonGroups() with no parameters.
        /// </summary>
        static IntPtr id_listPersonGroups;

        /// <summary>
        /// Caches the two-input Func wrapper.
        /// </summary>
        static Delegate GetListPersonGroupsHandler ()
        {
            if (cb_listPersonGroups == null)
                cb_listPersonGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListPersonGroups);
            return cb_listPersonGroups;
        }

        /// <summary>
        /// Bridge for the parameterless overload.
        /// </summary>
        static IntPtr n_ListPersonGroups (IntPtr jnienv, IntPtr native__this)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ListPersonGroups ());
        }

        /// <summary>
        /// First of four listPersonGroups overloads. Each has its own signature, ID and callback
        /// slot.
        /// </summary>
        [Register ("listPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroupsHandler")]
        public virtual global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] ListPersonGroups ()
        {
            // Cached for exact-type calls.
            if (id_listPersonGroups == IntPtr.Zero)
                id_listPersonGroups = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            // Result copied from the returned Java array into PersonGroup wrappers.
            if (GetType () == ThresholdType)
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersonGroups), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
            else
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;")), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersonGroups(int).
        /// </summary>
        static Delegate cb_listPersonGroups_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for listPersonGroups with one int parameter.
        /// </summary>
        static IntPtr id_listPersonGroups_I;

        /// <summary>
        /// The delegate carries the int directly.
        /// </summary>
        static Delegate GetListPersonGroups_IHandler ()
        {
            if (cb_listPersonGroups_I == null)
                cb_listPersonGroups_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, IntPtr>) n_ListPersonGroups_I);
            return cb_listPersonGroups_I;
        }

        /// <summary>
        /// Bridge passing top through unchanged to the virtual overload.
        /// </summary>
        static IntPtr n_ListPersonGroups_I (IntPtr jnienv, IntPtr native__this, int top)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ListPersonGroups (top));
        }

        /// <summary>
        /// The only argument is a primitive, so no local reference is made and no try/finally is
        /// needed. The buffer is still required to pass the value.
        /// </summary>
        [Register ("listPersonGroups", "(I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] ListPersonGroups (int top)
        {
            // Separate cached ID for the int-only signature.
            if (id_listPersonGroups_I == IntPtr.Zero)
                id_listPersonGroups_I = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            JValue* __args = stackalloc JValue [1];
            // The int goes as a JNI int. No range check happens here.
            __args [0] = new JValue (top);
            // Exact type calls virtually. A managed subclass calls the Java implementation
            // directly.
            if (GetType () == ThresholdType)
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersonGroups_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
            else
                return (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersonGroups", "(I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersonGroups(String).
        /// </summary>
        static Delegate cb_listPersonGroups_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the overload that takes a start string.
        /// </summary>
        static IntPtr id_listPersonGroups_Ljava_lang_String_;

        /// <summary>
        /// Caches the wrapper for the start-string bridge.
        /// </summary>
        static Delegate GetListPersonGroups_Ljava_lang_String_Handler ()
        {
            if (cb_listPersonGroups_Ljava_lang_String_ == null)
                cb_listPersonGroups_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersonGroups_Ljava_lang_String_);
            return cb_listPersonGroups_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting start and calling the virtual overload.
        /// </summary>
        static IntPtr n_ListPersonGroups_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersonGroups (p0));
            return __ret;
        }

        /// <summary>
        /// Overload taking only the start string.
        /// </summary>
        [Register ("listPersonGroups", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] ListPersonGroups (string start)
        {
            // Cached on the first exact-type call.
            if (id_listPersonGroups_Ljava_lang_String_ == IntPtr.Zero)
                id_listPersonGroups_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            // Start becomes a JNI string. A null start is passed to Java as null.
            IntPtr native_start = JNIEnv.NewString (start);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_start);
                global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] __ret;
                // Result copied into managed PersonGroup wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersonGroups_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersonGroups", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
                return __ret;
            } finally {
                // Frees the start string.
                JNIEnv.DeleteLocalRef (native_start);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersonGroups(String, int).
        /// </summary>
        static Delegate cb_listPersonGroups_Ljava_lang_String_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the start-plus-top overload.
        /// </summary>
        static IntPtr id_listPersonGroups_Ljava_lang_String_I;

        /// <summary>
        /// The delegate takes one handle input for start and an int for top.
        /// </summary>
        static Delegate GetListPersonGroups_Ljava_lang_String_IHandler ()
        {
            if (cb_listPersonGroups_Ljava_lang_String_I == null)
                cb_listPersonGroups_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_ListPersonGroups_Ljava_lang_String_I);
            return cb_listPersonGroups_Ljava_lang_String_I;
        }

        /// <summary>
        /// Bridge converting start. Top passes by value.
        /// </summary>
        static IntPtr n_ListPersonGroups_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_start, int top)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersonGroups (p0, top));
            return __ret;
        }

        /// <summary>
        /// Overload combining start and top.
        /// </summary>
        [Register ("listPersonGroups", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] ListPersonGroups (string start, int top)
        {
            // Separate cached ID for this signature.
            if (id_listPersonGroups_Ljava_lang_String_I == IntPtr.Zero)
                id_listPersonGroups_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
            // Only start needs a new local reference.
            IntPtr native_start = JNIEnv.NewString (start);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_start);
                // Top follows start in slot 1, matching (String, int).
                __args [1] = new JValue (top);
                global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[] __ret;
                // Dispatch split, with the result array copied into managed form.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersonGroups_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersonGroups", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.PersonGroup));
                return __ret;
            } finally {
                // Releases the start string.
                JNIEnv.DeleteLocalRef (native_start);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersons(String).
        /// </summary>
        static Delegate cb_listPersons_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for listPersons with only a group ID.
        /// </summary>
        static IntPtr id_listPersons_Ljava_lang_String_;

        /// <summary>
        /// Caches the wrapper for the one-argument listPersons bridge.
        /// </summary>
        static Delegate GetListPersons_Ljava_lang_String_Handler ()
        {
            if (cb_listPersons_Ljava_lang_String_ == null)
                cb_listPersons_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersons_Ljava_lang_String_);
            return cb_listPersons_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and returning the Person array as a Java array.
        /// </summary>
        static IntPtr n_ListPersons_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersons (p0));
            return __ret;
        }

        /// <summary>
        /// First of four listPersons overloads, each with a distinct signature.
        /// </summary>
        [Register ("listPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person[] ListPersons (string personGroupId)
        {
            // Cached for exact-type calls.
            if (id_listPersons_Ljava_lang_String_ == IntPtr.Zero)
                id_listPersons_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
            // The group ID is the only converted argument.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person[] __ret;
                // Returned Java array copied into Person wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersons_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                return __ret;
            } finally {
                // Frees the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersons(String, int).
        /// </summary>
        static Delegate cb_listPersons_Ljava_lang_String_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the group-plus-top overload.
        /// </summary>
        static IntPtr id_listPersons_Ljava_lang_String_I;

        /// <summary>
        /// Delegate shape with a handle and an int.
        /// </summary>
        static Delegate GetListPersons_Ljava_lang_String_IHandler ()
        {
            if (cb_listPersons_Ljava_lang_String_I == null)
                cb_listPersons_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_ListPersons_Ljava_lang_String_I);
            return cb_listPersons_Ljava_lang_String_I;
        }

        /// <summary>
        /// Bridge converting the group ID. Top arrives by value.
        /// </summary>
        static IntPtr n_ListPersons_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, int top)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersons (p0, top));
            return __ret;
        }

        /// <summary>
        /// Overload taking a group ID and top.
        /// </summary>
        [Register ("listPersons", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person[] ListPersons (string personGroupId, int top)
        {
            // Separate cached ID.
            if (id_listPersons_Ljava_lang_String_I == IntPtr.Zero)
                id_listPersons_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;");
            // Only the group ID becomes a local reference.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_personGroupId);
                // Top in slot 1, matching (String, int).
                __args [1] = new JValue (top);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person[] __ret;
                // Result copied from Java into managed Person wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersons_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersons", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                return __ret;
            } finally {
                // Releases the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersons(String, String).
        /// </summary>
        static Delegate cb_listPersons_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the group-plus-start overload.
        /// </summary>
        static IntPtr id_listPersons_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Delegate with two handle inputs for the strings.
        /// </summary>
        static Delegate GetListPersons_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_listPersons_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_listPersons_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersons_Ljava_lang_String_Ljava_lang_String_);
            return cb_listPersons_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting both the group ID and start.
        /// </summary>
        static IntPtr n_ListPersons_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_start)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersons (p0, p1));
            return __ret;
        }

        /// <summary>
        /// Overload taking a group ID and a start string.
        /// </summary>
        [Register ("listPersons", "(Ljava/lang/String;Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person[] ListPersons (string personGroupId, string start)
        {
            // Cached per signature.
            if (id_listPersons_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_listPersons_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // Start becomes a second string reference after the group ID.
            IntPtr native_start = JNIEnv.NewString (start);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_personGroupId);
                // Start goes in slot 1, after the group ID.
                __args [1] = new JValue (native_start);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person[] __ret;
                // Returned array copied into Person wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersons_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersons", "(Ljava/lang/String;Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                return __ret;
            } finally {
                // Both string references are released.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_start);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for listPersons(String, String, int).
        /// </summary>
        static Delegate cb_listPersons_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the three-argument listPersons.
        /// </summary>
        static IntPtr id_listPersons_Ljava_lang_String_Ljava_lang_String_I;

        /// <summary>
        /// Delegate with two handles and an int.
        /// </summary>
        static Delegate GetListPersons_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_listPersons_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_listPersons_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, Int32, IntPtr>) n_ListPersons_Ljava_lang_String_Ljava_lang_String_I);
            return cb_listPersons_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Bridge converting both strings and passing top by value.
        /// </summary>
        static IntPtr n_ListPersons_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_start, int top)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ListPersons (p0, p1, top));
            return __ret;
        }

        /// <summary>
        /// Fullest listPersons overload: group ID, start and top.
        /// </summary>
        [Register ("listPersons", "(Ljava/lang/String;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Person[] ListPersons (string personGroupId, string start, int top)
        {
            // Separate cached ID.
            if (id_listPersons_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_listPersons_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // Second string reference, for start.
            IntPtr native_start = JNIEnv.NewString (start);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_start);
                // Top in the last slot as a JNI int.
                __args [2] = new JValue (top);
                global::Xamarin.Cognitive.Face.Droid.Contract.Person[] __ret;
                // Result copied into managed Person wrappers.
                if (GetType () == ThresholdType)
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_listPersons_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                else
                    __ret = (global::Xamarin.Cognitive.Face.Droid.Contract.Person[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listPersons", "(Ljava/lang/String;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Person));
                return __ret;
            } finally {
                // Releases both strings. The int needs no cleanup.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_start);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for trainPersonGroup.
        /// </summary>
        static Delegate cb_trainPersonGroup_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for trainPersonGroup(String)V.
        /// </summary>
        static IntPtr id_trainPersonGroup_Ljava_lang_String_;

        /// <summary>
        /// Caches the three-input Action wrapper.
        /// </summary>
        static Delegate GetTrainPersonGroup_Ljava_lang_String_Handler ()
        {
            if (cb_trainPersonGroup_Ljava_lang_String_ == null)
                cb_trainPersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrainPersonGroup_Ljava_lang_String_);
            return cb_trainPersonGroup_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the group ID and calling the virtual TrainPersonGroup.
        /// </summary>
        static void n_TrainPersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            // A managed override runs here for calls coming from Java.
            __this.TrainPersonGroup (p0);
        }

        /// <summary>
        /// Void Java method with one string parameter.
        /// </summary>
        [Register ("trainPersonGroup", "(Ljava/lang/String;)V", "GetTrainPersonGroup_Ljava_lang_String_Handler")]
        public virtual unsafe void TrainPersonGroup (string personGroupId)
        {
            // One-time lookup.
            if (id_trainPersonGroup_Ljava_lang_String_ == IntPtr.Zero)
                id_trainPersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trainPersonGroup", "(Ljava/lang/String;)V");
            // The only local reference created.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_personGroupId);
                // Void dispatch split: virtual for the bound type, nonvirtual through
                // ThresholdClass for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_trainPersonGroup_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trainPersonGroup", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Freed whatever the call's outcome.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for updateFaceList.
        /// </summary>
        static Delegate cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for updateFaceList with three strings.
        /// </summary>
        static IntPtr id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Caches the Action wrapper.
        /// </summary>
        static Delegate GetUpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting list ID, name and user data.
        /// </summary>
        static void n_UpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, reaching any managed override.
            __this.UpdateFaceList (p0, p1, p2);
        }

        /// <summary>
        /// Void Java method, bound with the same three-string pattern as createFaceList but a
        /// different Java name.
        /// </summary>
        [Register ("updateFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateFaceList (string faceListId, string name, string userData)
        {
            // Cached once.
            if (id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_faceListId = JNIEnv.NewString (faceListId);
            IntPtr native_name = JNIEnv.NewString (name);
            // Each of the three strings becomes a local reference.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_faceListId);
                __args [1] = new JValue (native_name);
                __args [2] = new JValue (native_userData);
                // Void dispatch split.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // All three string references are released.
                JNIEnv.DeleteLocalRef (native_faceListId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for updatePerson.
        /// </summary>
        static Delegate cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for updatePerson(String, UUID, String, String)V.
        /// </summary>
        static IntPtr id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Action wrapper with six IntPtr inputs.
        /// </summary>
        static Delegate GetUpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_);
            return cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge: the three strings are converted and the person UUID is wrapped.
        /// </summary>
        static void n_UpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // Forwards the four converted arguments to the virtual UpdatePerson.
            __this.UpdatePerson (p0, p1, p2, p3);
        }

        /// <summary>
        /// Void Java method whose UUID sits second among four parameters.
        /// </summary>
        [Register ("updatePerson", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdatePerson (string personGroupId, global::Java.Util.UUID personId, string name, string userData)
        {
            // Cached once.
            if (id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePerson", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            IntPtr native_name = JNIEnv.NewString (name);
            // Three strings become local references. The UUID does not.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_personGroupId);
                // Person UUID in slot 1, between the group ID and the name.
                __args [1] = new JValue (personId);
                __args [2] = new JValue (native_name);
                __args [3] = new JValue (native_userData);
                // Void dispatch split as elsewhere.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePerson", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the three string references.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for updatePersonFace.
        /// </summary>
        static Delegate cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for updatePersonFace(String, UUID, UUID, String)V.
        /// </summary>
        static IntPtr id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;

        /// <summary>
        /// Action wrapper with six IntPtr inputs.
        /// </summary>
        static Delegate GetUpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_Handler ()
        {
            if (cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ == null)
                cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_);
            return cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting two strings and wrapping two UUIDs.
        /// </summary>
        static void n_UpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p2 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // Forwards the arguments to the virtual UpdatePersonFace.
            __this.UpdatePersonFace (p0, p1, p2, p3);
        }

        /// <summary>
        /// Void Java method with the group ID, two UUIDs and user data.
        /// </summary>
        [Register ("updatePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;Ljava/lang/String;)V", "GetUpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdatePersonFace (string personGroupId, global::Java.Util.UUID personId, global::Java.Util.UUID persistedFaceId, string userData)
        {
            // Cached once.
            if (id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ == IntPtr.Zero)
                id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;Ljava/lang/String;)V");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            // User data is the second and last string reference.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (personId);
                // Persisted face UUID in slot 2, after the person UUID.
                __args [2] = new JValue (persistedFaceId);
                __args [3] = new JValue (native_userData);
                // Void dispatch split.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the group ID and user data strings.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for updatePersonGroup.
        /// </summary>
        static Delegate cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for updatePersonGroup with three strings.
        /// </summary>
        static IntPtr id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Caches the Action wrapper.
        /// </summary>
        static Delegate GetUpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting group ID, name and user data.
        /// </summary>
        static void n_UpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
            // Any managed override runs with the converted strings.
            __this.UpdatePersonGroup (p0, p1, p2);
        }

        /// <summary>
        /// Void Java method taking three strings.
        /// </summary>
        [Register ("updatePersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdatePersonGroup (string personGroupId, string name, string userData)
        {
            // Cached once.
            if (id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            IntPtr native_name = JNIEnv.NewString (name);
            // The third string reference, for user data.
            IntPtr native_userData = JNIEnv.NewString (userData);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_personGroupId);
                __args [1] = new JValue (native_name);
                __args [2] = new JValue (native_userData);
                // Void dispatch split.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases all three strings.
                JNIEnv.DeleteLocalRef (native_personGroupId);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_userData);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for verify against a person in a group.
        /// </summary>
        static Delegate cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for verify(UUID, String, UUID) returning VerifyResult.
        /// </summary>
        static IntPtr id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;

        /// <summary>
        /// Func wrapper with five IntPtr inputs and a result.
        /// </summary>
        static Delegate GetVerify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_Handler ()
        {
            if (cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ == null)
                cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_);
            return cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge wrapping the face UUID, converting the group ID, and wrapping the person UUID.
        /// </summary>
        static IntPtr n_Verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_personGroupId, IntPtr native_personId)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p2 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
            // The managed VerifyResult is returned to Java as a new local reference.
            global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult __ret = __this.Verify (p0, p1, p2);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Verify overload that checks a face against a person in a group.
        /// </summary>
        [Register ("verify", "(Ljava/util/UUID;Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;", "GetVerify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult Verify (global::Java.Util.UUID faceId, string personGroupId, global::Java.Util.UUID personId)
        {
            // Separate cached ID from the two-UUID overload.
            if (id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
                id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/util/UUID;Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;");
            // The group ID is the only new reference.
            IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
            try {
                JValue* __args = stackalloc JValue [3];
                // Face ID first, group ID second, person ID third, as the signature orders them.
                __args [0] = new JValue (faceId);
                __args [1] = new JValue (native_personGroupId);
                __args [2] = new JValue (personId);
                global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult __ret;
                // The VerifyResult wrapper takes over the returned reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult> (JNIEnv.CallObjectMethod (Handle, id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verify", "(Ljava/util/UUID;Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Releases the group ID string.
                JNIEnv.DeleteLocalRef (native_personGroupId);
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Callback delegate for verify with two face UUIDs.
        /// </summary>
        static Delegate cb_verify_Ljava_util_UUID_Ljava_util_UUID_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID for verify(UUID, UUID) returning VerifyResult.
        /// </summary>
        static IntPtr id_verify_Ljava_util_UUID_Ljava_util_UUID_;

        /// <summary>
        /// Func wrapper with four IntPtr inputs.
        /// </summary>
        static Delegate GetVerify_Ljava_util_UUID_Ljava_util_UUID_Handler ()
        {
            if (cb_verify_Ljava_util_UUID_Ljava_util_UUID_ == null)
                cb_verify_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Verify_Ljava_util_UUID_Ljava_util_UUID_);
            return cb_verify_Ljava_util_UUID_Ljava_util_UUID_;
        }

        /// <summary>
        /// Bridge wrapping both face UUIDs and calling the virtual two-argument Verify.
        /// </summary>
        static IntPtr n_Verify_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId1, IntPtr native_faceId2)
        {
            global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient __this = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceRestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId1, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.UUID p1 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_faceId2, JniHandleOwnership.DoNotTransfer);
            // Resolves to the two-UUID overload.
            global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult __ret = __this.Verify (p0, p1);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Both arguments are Java objects passed by handle, so no local references are made and no
        /// try/finally is needed.
        /// </summary>
        [Register ("verify", "(Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;", "GetVerify_Ljava_util_UUID_Ljava_util_UUID_Handler")]
        public virtual unsafe global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult Verify (global::Java.Util.UUID faceId1, global::Java.Util.UUID faceId2)
        {
            // Cached for exact-type calls.
            if (id_verify_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
                id_verify_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (faceId1);
            // Second face ID in slot 1.
            __args [1] = new JValue (faceId2);
            global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult __ret;
            // Dispatch split, with the result wrapped as a VerifyResult.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult> (JNIEnv.CallObjectMethod (Handle, id_verify_Ljava_util_UUID_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.VerifyResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verify", "(Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
    }
}
