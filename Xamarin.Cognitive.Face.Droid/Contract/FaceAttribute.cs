/*
 * Exposes the public fields of a wrapped Java FaceAttribute object as .NET properties, reading and
 * writing each one through JNI on the instance Handle. Every property resolves its field ID on
 * first use and caches it in a static. IDs are resolved against class_ref, which also caches the
 * Java class handle after its first lookup. Object-typed getters hand the local reference returned
 * by JNI to a managed wrapper. Setters create a temporary local reference for the value, store it,
 * then free it in finally. The double fields go straight through typed JNI calls with no
 * references to manage.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']"
	[Register ("com/microsoft/projectoxford/face/contract/FaceAttribute", DoNotGenerateAcw=true)]
	public class FaceAttribute : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the field ID has not been looked up yet. The ID belongs to the Java class
		/// rather than to one object, so one static serves every instance.
		/// </summary>
		static IntPtr accessories_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='accessories']"
		[Register ("accessories")]
		public global::System.Collections.Generic.IList<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory> Accessories {
			get {
				// The signature "[L...Accessory;" describes a Java array of Accessory, so the Java
				// field must be declared as an array for GetFieldID to find it.
				if (accessories_jfieldId == IntPtr.Zero)
					accessories_jfieldId = JNIEnv.GetFieldID (class_ref, "accessories", "[Lcom/microsoft/projectoxford/face/contract/Accessory;");
				// GetObjectField returns a local reference. FromJniHandle with TransferLocalRef
				// takes it over and turns the Java array into an IList of Accessory wrappers, so
				// the caller has no reference to release.
				return global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory>.FromJniHandle (JNIEnv.GetObjectField (Handle, accessories_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (accessories_jfieldId == IntPtr.Zero)
					accessories_jfieldId = JNIEnv.GetFieldID (class_ref, "accessories", "[Lcom/microsoft/projectoxford/face/contract/Accessory;");
				// Builds a Java Accessory array from the managed list, returned as a new local
				// reference that this method owns.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, accessories_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws, so the temporary local reference never
					// leaks. The Java field keeps its own reference to the array, so deleting this
					// one leaves the stored value intact.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the primitive age field, resolved lazily like the other field IDs.
		/// </summary>
		static IntPtr age_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='age']"
		[Register ("age")]
		public double Age {
			get {
				if (age_jfieldId == IntPtr.Zero)
					age_jfieldId = JNIEnv.GetFieldID (class_ref, "age", "D");
				// A primitive value comes back by value, so there is no local reference to delete.
				return JNIEnv.GetDoubleField (Handle, age_jfieldId);
			}
			set {
				if (age_jfieldId == IntPtr.Zero)
					age_jfieldId = JNIEnv.GetFieldID (class_ref, "age", "D");
				// The double overload of SetField writes the primitive directly, which is why
				// there is no try/finally here.
				JNIEnv.SetField (Handle, age_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the blur field, which holds a Java Blur object.
		/// </summary>
		static IntPtr blur_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='blur']"
		[Register ("blur")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Blur Blur {
			get {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "Lcom/microsoft/projectoxford/face/contract/Blur;");
				// __ret is a local reference to the Blur currently stored in the field, or zero
				// when the field is null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, blur_jfieldId);
				// GetObject returns the managed peer for the Java object, creating one if needed.
				// TransferLocalRef makes that wrapper responsible for releasing __ret.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Blur> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (blur_jfieldId == IntPtr.Zero)
					blur_jfieldId = JNIEnv.GetFieldID (class_ref, "blur", "Lcom/microsoft/projectoxford/face/contract/Blur;");
				// Converts the managed peer into a fresh local reference so it can be passed to
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, blur_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the emotion field. It follows the same lookup and reference handling as
		/// Blur, with the Emotion class in the signature.
		/// </summary>
		static IntPtr emotion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='emotion']"
		[Register ("emotion")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Emotion Emotion {
			get {
				if (emotion_jfieldId == IntPtr.Zero)
					emotion_jfieldId = JNIEnv.GetFieldID (class_ref, "emotion", "Lcom/microsoft/projectoxford/face/contract/Emotion;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, emotion_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Emotion> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (emotion_jfieldId == IntPtr.Zero)
					emotion_jfieldId = JNIEnv.GetFieldID (class_ref, "emotion", "Lcom/microsoft/projectoxford/face/contract/Emotion;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, emotion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the exposure field, which holds a Java Exposure object.
		/// </summary>
		static IntPtr exposure_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='exposure']"
		[Register ("exposure")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Exposure Exposure {
			get {
				if (exposure_jfieldId == IntPtr.Zero)
					exposure_jfieldId = JNIEnv.GetFieldID (class_ref, "exposure", "Lcom/microsoft/projectoxford/face/contract/Exposure;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, exposure_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Exposure> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (exposure_jfieldId == IntPtr.Zero)
					exposure_jfieldId = JNIEnv.GetFieldID (class_ref, "exposure", "Lcom/microsoft/projectoxford/face/contract/Exposure;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, exposure_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the facialHair field. The Java name in the lookup is camel-cased and must
		/// match exactly.
		/// </summary>
		static IntPtr facialHair_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='facialHair']"
		[Register ("facialHair")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.FacialHair FacialHair {
			get {
				if (facialHair_jfieldId == IntPtr.Zero)
					facialHair_jfieldId = JNIEnv.GetFieldID (class_ref, "facialHair", "Lcom/microsoft/projectoxford/face/contract/FacialHair;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, facialHair_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.FacialHair> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (facialHair_jfieldId == IntPtr.Zero)
					facialHair_jfieldId = JNIEnv.GetFieldID (class_ref, "facialHair", "Lcom/microsoft/projectoxford/face/contract/FacialHair;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, facialHair_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the gender field, which is a java.lang.String rather than one of the
		/// contract classes.
		/// </summary>
		static IntPtr gender_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='gender']"
		[Register ("gender")]
		public string Gender {
			get {
				if (gender_jfieldId == IntPtr.Zero)
					gender_jfieldId = JNIEnv.GetFieldID (class_ref, "gender", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gender_jfieldId);
				// GetString copies the Java string's characters into a managed string and releases
				// the local reference, as TransferLocalRef directs.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gender_jfieldId == IntPtr.Zero)
					gender_jfieldId = JNIEnv.GetFieldID (class_ref, "gender", "Ljava/lang/String;");
				// NewString creates a Java string from the managed text as a local reference,
				// which is deleted after the store.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, gender_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the glasses field, which holds a Java Glasses object.
		/// </summary>
		static IntPtr glasses_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='glasses']"
		[Register ("glasses")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Glasses Glasses {
			get {
				if (glasses_jfieldId == IntPtr.Zero)
					glasses_jfieldId = JNIEnv.GetFieldID (class_ref, "glasses", "Lcom/microsoft/projectoxford/face/contract/Glasses;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, glasses_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Glasses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (glasses_jfieldId == IntPtr.Zero)
					glasses_jfieldId = JNIEnv.GetFieldID (class_ref, "glasses", "Lcom/microsoft/projectoxford/face/contract/Glasses;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, glasses_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the hair field, which holds a Java Hair object.
		/// </summary>
		static IntPtr hair_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='hair']"
		[Register ("hair")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Hair Hair {
			get {
				if (hair_jfieldId == IntPtr.Zero)
					hair_jfieldId = JNIEnv.GetFieldID (class_ref, "hair", "Lcom/microsoft/projectoxford/face/contract/Hair;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hair_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hair_jfieldId == IntPtr.Zero)
					hair_jfieldId = JNIEnv.GetFieldID (class_ref, "hair", "Lcom/microsoft/projectoxford/face/contract/Hair;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, hair_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the headPose field, which holds a Java HeadPose object.
		/// </summary>
		static IntPtr headPose_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='headPose']"
		[Register ("headPose")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.HeadPose HeadPose {
			get {
				if (headPose_jfieldId == IntPtr.Zero)
					headPose_jfieldId = JNIEnv.GetFieldID (class_ref, "headPose", "Lcom/microsoft/projectoxford/face/contract/HeadPose;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, headPose_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.HeadPose> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (headPose_jfieldId == IntPtr.Zero)
					headPose_jfieldId = JNIEnv.GetFieldID (class_ref, "headPose", "Lcom/microsoft/projectoxford/face/contract/HeadPose;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, headPose_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the makeup field, which holds a Java Makeup object.
		/// </summary>
		static IntPtr makeup_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='makeup']"
		[Register ("makeup")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Makeup Makeup {
			get {
				if (makeup_jfieldId == IntPtr.Zero)
					makeup_jfieldId = JNIEnv.GetFieldID (class_ref, "makeup", "Lcom/microsoft/projectoxford/face/contract/Makeup;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, makeup_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Makeup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (makeup_jfieldId == IntPtr.Zero)
					makeup_jfieldId = JNIEnv.GetFieldID (class_ref, "makeup", "Lcom/microsoft/projectoxford/face/contract/Makeup;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, makeup_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the noise field, which holds a Java Noise object.
		/// </summary>
		static IntPtr noise_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='noise']"
		[Register ("noise")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Noise Noise {
			get {
				if (noise_jfieldId == IntPtr.Zero)
					noise_jfieldId = JNIEnv.GetFieldID (class_ref, "noise", "Lcom/microsoft/projectoxford/face/contract/Noise;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, noise_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Noise> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (noise_jfieldId == IntPtr.Zero)
					noise_jfieldId = JNIEnv.GetFieldID (class_ref, "noise", "Lcom/microsoft/projectoxford/face/contract/Noise;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, noise_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the occlusion field, which holds a Java Occlusion object.
		/// </summary>
		static IntPtr occlusion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='occlusion']"
		[Register ("occlusion")]
		public global::Xamarin.Cognitive.Face.Droid.Contract.Occlusion Occlusion {
			get {
				if (occlusion_jfieldId == IntPtr.Zero)
					occlusion_jfieldId = JNIEnv.GetFieldID (class_ref, "occlusion", "Lcom/microsoft/projectoxford/face/contract/Occlusion;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, occlusion_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Occlusion> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (occlusion_jfieldId == IntPtr.Zero)
					occlusion_jfieldId = JNIEnv.GetFieldID (class_ref, "occlusion", "Lcom/microsoft/projectoxford/face/contract/Occlusion;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, occlusion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the second primitive double field. Like age, it is read and written
		/// without reference handling.
		/// </summary>
		static IntPtr smile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/field[@name='smile']"
		[Register ("smile")]
		public double Smile {
			get {
				if (smile_jfieldId == IntPtr.Zero)
					smile_jfieldId = JNIEnv.GetFieldID (class_ref, "smile", "D");
				return JNIEnv.GetDoubleField (Handle, smile_jfieldId);
			}
			set {
				if (smile_jfieldId == IntPtr.Zero)
					smile_jfieldId = JNIEnv.GetFieldID (class_ref, "smile", "D");
				JNIEnv.SetField (Handle, smile_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass through its ref parameter on the first class_ref access and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field-ID and method-ID lookup in this class goes through here. After the
				// first call, FindClass returns the handle cached in java_class_handle.
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/FaceAttribute", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type bound to that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FaceAttribute); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object. transfer states whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected FaceAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, used only when the exact type is
		/// FaceAttribute.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='FaceAttribute']/constructor[@name='FaceAttribute' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FaceAttribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means the Java object exists, so
			// nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own type and
				// "()V" signature, so the Java object matches that subclass rather than plain
				// FaceAttribute.
				if (GetType () != typeof (FaceAttribute)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The exact-type path looks up "<init>" with "()V" once and reuses the cached ID
				// on later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and SetHandle binds this managed
				// peer to it before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
