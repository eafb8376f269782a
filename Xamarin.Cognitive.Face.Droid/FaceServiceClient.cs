/*
 * Exposes two Java enums from the face client library, the face attribute type and the
 * find-similar match mode, to C# as wrapper classes over JNI. Each class resolves its Java class
 * through class_ref. Each static property looks up and caches a JNI field ID on first use, reads
 * the Java constant, and wraps the returned local reference in a managed peer. ValueOf and Values
 * call the Java enum's own static methods in the same way, caching their method IDs on first use.
 * The only shared state is these static handle and ID fields, each starting at IntPtr.Zero and
 * filled in when first needed, so callers need no particular call order.
 */
using System;

using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']"
    [global::Android.Runtime.Register("com/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType", DoNotGenerateAcw = true)]
    public class FaceServiceClientFaceAttributeType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Holds the global class reference that JNIEnv.FindClass fills in on the first lookup. The
        /// new modifier hides Java.Lang.Enum's own static of the same name, so this type caches its
        /// own Java class rather than java.lang.Enum.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every property and method below reaches Java through this getter. After the first call,
        /// FindClass finds java_class_handle already set and returns it instead of searching again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // JNI names a nested Java type with slashes for the package and a dollar sign
                // before the inner name, so the spelling must stay exactly as written or the class
                // lookup fails.
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType", ref java_class_handle);
            }
        }

        /// <summary>
        /// Method IDs for Java's valueOf(String) and values(). They stay zero until ValueOf or
        /// Values first runs.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;
        /// <summary>
        /// One cached JNI field ID per Java constant, fourteen in all. Each stays IntPtr.Zero until
        /// its property is first read, and zero is the only value that triggers a lookup.
        /// </summary>
        static IntPtr Accessories_jfieldId;
        static IntPtr Age_jfieldId;
        static IntPtr Blur_jfieldId;
        static IntPtr Emotion_jfieldId;
        static IntPtr Exposure_jfieldId;
        static IntPtr FacialHair_jfieldId;
        static IntPtr Gender_jfieldId;
        static IntPtr Glasses_jfieldId;
        static IntPtr Hair_jfieldId;
        static IntPtr HeadPose_jfieldId;
        static IntPtr Makeup_jfieldId;
        static IntPtr Noise_jfieldId;
        static IntPtr Occlusion_jfieldId;
        static IntPtr Smile_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Accessories']"
        [Register ("Accessories")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Accessories {
            // The ID lookup happens once, but the field itself is read on every call. Each read
            // therefore crosses into Java and yields a fresh local reference.
            get {
                // The second string is the JNI type descriptor: L, the class path, and a
                // semicolon, meaning the field holds an object of this same enum type. A name or
                // descriptor that does not match the Java field makes GetStaticFieldID fail with
                // NoSuchFieldError.
                if (Accessories_jfieldId == IntPtr.Zero)
                    Accessories_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Accessories", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                // GetStaticObjectField returns a JNI local reference, which has to be released.
                // The next line takes over that job.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Accessories_jfieldId);
                // TransferLocalRef hands the local reference to GetObject, which becomes
                // responsible for releasing it. GetObject either returns a managed peer already
                // registered for that Java object or builds one through the protected constructor
                // below.
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Age']"
        [Register ("Age")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Age {
            // Same steps as Accessories: cache the field ID for "Age" on the first read, then
            // fetch the constant and wrap it. The name passed to JNI must match the Java constant
            // exactly, case included.
            get {
                if (Age_jfieldId == IntPtr.Zero)
                    Age_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Age", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Age_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Blur']"
        [Register ("Blur")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Blur {
            // Reading Blur before any other member also triggers the one-time class lookup through
            // class_ref. The field ID and the class handle are then both cached.
            get {
                if (Blur_jfieldId == IntPtr.Zero)
                    Blur_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Blur", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Blur_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Emotion']"
        [Register ("Emotion")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Emotion {
            // Each property keeps its own ID field. Reading Emotion never fills Exposure_jfieldId
            // or any other constant's slot, so every constant pays for one lookup on its own first
            // read.
            get {
                if (Emotion_jfieldId == IntPtr.Zero)
                    Emotion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Emotion", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Emotion_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Exposure']"
        [Register ("Exposure")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Exposure {
            get {
                if (Exposure_jfieldId == IntPtr.Zero)
                    Exposure_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Exposure", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Exposure_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='FacialHair']"
        [Register ("FacialHair")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType FacialHair {
            // The two-word names FacialHair and HeadPose are spelled the same way in Java as in
            // C#, so here the JNI name, the Register name and the property name all agree.
            get {
                if (FacialHair_jfieldId == IntPtr.Zero)
                    FacialHair_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FacialHair", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FacialHair_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Gender']"
        [Register ("Gender")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Gender {
            get {
                if (Gender_jfieldId == IntPtr.Zero)
                    Gender_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gender", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Gender_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Glasses']"
        [Register ("Glasses")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Glasses {
            // Glasses is read in the same way as the others. Only the field name string and the
            // cached ID field differ from one property to the next.
            get {
                if (Glasses_jfieldId == IntPtr.Zero)
                    Glasses_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Glasses", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Glasses_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Hair']"
        [Register ("Hair")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Hair {
            get {
                if (Hair_jfieldId == IntPtr.Zero)
                    Hair_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Hair", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Hair_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='HeadPose']"
        [Register ("HeadPose")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType HeadPose {
            get {
                if (HeadPose_jfieldId == IntPtr.Zero)
                    HeadPose_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HeadPose", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HeadPose_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Makeup']"
        [Register ("Makeup")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Makeup {
            get {
                if (Makeup_jfieldId == IntPtr.Zero)
                    Makeup_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Makeup", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Makeup_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Noise']"
        [Register ("Noise")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Noise {
            // If the field's value in Java were null, GetStaticObjectField would return a zero
            // handle, and the result of GetObject would come back to the caller.
            get {
                if (Noise_jfieldId == IntPtr.Zero)
                    Noise_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Noise", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Noise_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Occlusion']"
        [Register ("Occlusion")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Occlusion {
            get {
                if (Occlusion_jfieldId == IntPtr.Zero)
                    Occlusion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Occlusion", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Occlusion_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/field[@name='Smile']"
        [Register ("Smile")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType Smile {
            // Smile is the last of the fourteen constant properties; the match-mode class below
            // uses the same getter pattern.
            get {
                if (Smile_jfieldId == IntPtr.Zero)
                    Smile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Smile", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Smile_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java.Lang.Object uses these two overrides to tell which Java class and which managed
        /// type this binding stands for. Returning class_ref ties it to the same cached class
        /// handle that the static members use.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (FaceServiceClientFaceAttributeType); }
        }

        /// <summary>
        /// GetObject and GetArray call this when they need a managed peer for a Java reference, and
        /// transfer says whether the peer takes that reference over. Because it is protected, C#
        /// code outside the class hierarchy cannot construct one, and instances come from the Java
        /// constants.
        /// </summary>
        protected FaceServiceClientFaceAttributeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        // Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;", "")]
        public static unsafe global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType ValueOf (string p0)
        {
            // Resolves Java's static valueOf once. The descriptor says it takes a java.lang.String
            // and returns this enum type.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
            // Creates a Java string from p0 and gets a local reference to it. The finally block
            // deletes that reference whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Java's valueOf matches the exact constant name. ValueOf("Age") returns the Age
                // constant, while "age" or an unknown name makes Java throw
                // IllegalArgumentException, which surfaces in managed code as an exception. The
                // returned reference is wrapped with TransferLocalRef, as in the getters.
                global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deleting in finally frees the string's local reference even when valueOf throws.
                // On success the result is already wrapped by then, so nothing still needs
                // native_p0.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FaceAttributeType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;", "")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[] Values ()
        {
            // values() takes no arguments and returns an array of this enum, as the leading
            // bracket in the descriptor's return type shows.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;");
            // Java's values() returns a new array on each call, in declaration order. GetArray
            // takes ownership of that array's local reference and converts each element into a
            // managed wrapper, so the C# array has one entry per Java constant.
            return (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFaceAttributeType));
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FindSimilarMatchMode']"
    [global::Android.Runtime.Register("com/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode", DoNotGenerateAcw=true)]
    public class FaceServiceClientFindSimilarMatchMode : global::Java.Lang.Enum
    {

        /// <summary>
        /// Field IDs for the two match-mode constants. Like the attribute IDs, each stays
        /// IntPtr.Zero until its property is first read.
        /// </summary>
        static IntPtr matchFace_jfieldId;
        static IntPtr matchPerson_jfieldId;

        /// <summary>
        /// This class keeps its own class handle, separate from the attribute enum's, because each
        /// nested Java enum is a distinct class and FindClass caches into whichever field is passed
        /// by ref.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // Same naming rule as the other class path: outer class, dollar sign, nested enum
                // name.
                return JNIEnv.FindClass ("com/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode", ref java_class_handle);
            }
        }

        /// <summary>
        /// These statics belong to this class alone, even though they share names with the
        /// attribute class's fields. A method ID resolved against one enum class is never reused
        /// for the other.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;
        // The Java constants here are lower camel case, matchFace and matchPerson, unlike
        // the attribute constants. The strings passed to JNI must keep that spelling even
        // though the C# properties are capitalised.
        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FindSimilarMatchMode']/field[@name='matchFace']"
        [Register ("matchFace")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode MatchFace {
            // Lazy lookup as in the attribute properties. The JNI name is the lower camel case
            // Java spelling, and the descriptor names this match-mode enum rather than the
            // attribute enum.
            get {
                if (matchFace_jfieldId == IntPtr.Zero)
                    matchFace_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "matchFace", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, matchFace_jfieldId);
                // The local reference from the static field read passes to GetObject, which
                // releases it after producing the managed peer.
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FindSimilarMatchMode']/field[@name='matchPerson']"
        [Register ("matchPerson")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode MatchPerson {
            // MatchPerson follows the same steps with its own cached ID, so reading MatchFace
            // first leaves matchPerson_jfieldId at zero.
            get {
                if (matchPerson_jfieldId == IntPtr.Zero)
                    matchPerson_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "matchPerson", "Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, matchPerson_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Points the base class at this enum's own class handle, not the attribute enum's.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Paired with ThresholdClass, this tells Java.Lang.Object which managed type this binding
        /// stands for.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (FaceServiceClientFindSimilarMatchMode); }
        }

        /// <summary>
        /// Peers for matchFace and matchPerson are built through this constructor when GetObject or
        /// GetArray wraps a Java reference.
        /// </summary>
        protected FaceServiceClientFindSimilarMatchMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        // Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FindSimilarMatchMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;", "")]
        public static unsafe global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode ValueOf (string p0)
        {
            // The descriptor's return type is the match-mode enum. Reusing the attribute class's
            // descriptor here would make GetStaticMethodID fail.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;");
            // The Java string's local reference lives only for the call below and is deleted in
            // finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Only the exact Java names "matchFace" and "matchPerson" resolve. The C#
                // spellings "MatchFace" and "MatchPerson" do not match, and Java throws
                // IllegalArgumentException.
                global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Runs on both the success and the exception path, so each ValueOf call creates
                // and deletes exactly one string reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face']/enum[@name='FaceServiceClient.FindSimilarMatchMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;", "")]
        public static global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode[] Values ()
        {
            // Looked up once and cached in this class's own id_values. It does not touch the
            // attribute class's field of the same name.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;");
            // GetArray turns the Java array into a managed array of match-mode wrappers in Java's
            // declaration order, taking over the array's local reference.
            return (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.FaceServiceClientFindSimilarMatchMode));
        }

    }
}
