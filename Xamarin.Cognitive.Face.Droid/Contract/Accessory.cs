/*
 * Exposes a Java accessory record to managed code: a confidence number and a type taken from a
 * nested Java enum, both readable and writable through JNI. Confidence is a primitive double, so
 * it moves across without any reference handling. Type holds an object, so reads wrap the returned
 * local reference and writes create and then delete one. The nested enum exposes each constant as
 * a static property and forwards valueOf and values to the Java enum class. Field, method and
 * class IDs are resolved once and cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory']"
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/Accessory", DoNotGenerateAcw = true)]
	public class Accessory : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory']/field[@name='confidence']"
		[Register("confidence")]
		public unsafe double Confidence
		{
			get
			{
				// Signature "D" is the JNI code for double; the ID is cached after the first
				// lookup, and zero means not yet resolved.
				if (id_confidence == IntPtr.Zero)
					id_confidence = JNIEnv.GetFieldID (class_ref, "confidence", "D");
				// The double is read by value, so no local reference is created and none needs
				// releasing.
				return JNIEnv.GetDoubleField (Handle, id_confidence);
			}
			set
			{
				if (id_confidence == IntPtr.Zero)
					id_confidence = JNIEnv.GetFieldID (class_ref, "confidence", "D");
				// Writing a primitive needs no try/finally because no local reference is created.
				JNIEnv.SetField (Handle, id_confidence, value);
			}
		}
		internal static IntPtr id_confidence;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory']/field[@name='type']"
		[Register("type")]
		public unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType Type
		{
			get
			{
				// The field signature names the nested Java class with '$', the JNI form for an
				// inner class.
				if (id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ == IntPtr.Zero)
					id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ = JNIEnv.GetFieldID (class_ref, "type", "Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
				var __ret = JNIEnv.GetObjectField (Handle, id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_);
				// GetObject wraps the returned enum constant and takes over its local reference;
				// it does not deep-copy the Java value.
				return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ == IntPtr.Zero)
					id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ = JNIEnv.GetFieldID (class_ref, "type", "Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
				// ToLocalJniHandle gives a new local reference to the constant's Java object; the
				// finally deletes it whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static IntPtr id_type_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is looked up by name on the first call and then served from
				// java_class_handle.
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Accessory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Accessory); }
		}

		/// <summary>
		/// Lets the runtime wrap an Accessory that already exists on the Java side without calling
		/// the Java constructor.
		/// </summary>
		protected Accessory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']"
		[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Accessory$AccessoryType", DoNotGenerateAcw=true)]
		public sealed class AccessoryType : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']/field[@name='Glasses']"
			[Register("Glasses")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType Glasses {
				get {
					// Each enum constant is a static field on the enum class; its ID is looked up
					// once, and every read fetches the field and wraps it as an AccessoryType.
					if (id_Glasses_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ == IntPtr.Zero)
						id_Glasses_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ = JNIEnv.GetStaticFieldID (class_ref, "Glasses", "Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_Glasses_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr id_Glasses_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']/field[@name='Headwear']"
			[Register("Headwear")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType Headwear {
				get {
					// Follows the same pattern as Glasses: the static field ID is cached, then the
					// field is read and wrapped.
					if (id_Headwear_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ == IntPtr.Zero)
						id_Headwear_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ = JNIEnv.GetStaticFieldID (class_ref, "Headwear", "Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_Headwear_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr id_Headwear_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']/field[@name='Mask']"
			[Register("Mask")]
			public static global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType Mask {
				get {
					// Follows the same pattern as Glasses: the static field ID is cached, then the
					// field is read and wrapped.
					if (id_Mask_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ == IntPtr.Zero)
						id_Mask_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_ = JNIEnv.GetStaticFieldID (class_ref, "Mask", "Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, id_Mask_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_);
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr id_Mask_Lcom_microsoft_projectoxford_face_contract_Accessory_AccessoryType_;

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The enum has its own class handle, separate from the outer Accessory's,
					// because it is a distinct Java class.
					return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Accessory$AccessoryType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AccessoryType); }
			}

			/// <summary>
			/// Internal because instances only come from wrapping existing Java enum constants;
			/// managed code cannot create new ones.
			/// </summary>
			internal AccessoryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;", "")]
			public static unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType ValueOf (string p0)
			{
				// The static method ID for valueOf is resolved once and reused on later calls.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
				// The name is marshalled to a Java string local reference that the finally frees;
				// Java's valueOf throws IllegalArgumentException when no constant has that exact
				// name.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The result reference is handed to GetObject, so only the argument reference
					// needs an explicit delete.
					global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			internal static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory$AccessoryType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;", "")]
			public static unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType[] Values ()
			{
				// Java's values() returns a new array on each call, so each call here also builds
				// a new managed array from it.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/contract/Accessory$AccessoryType;");
				// GetArray turns the Java array into an AccessoryType[], wrapping every element,
				// and takes over the array's local reference.
				return (global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Accessory.AccessoryType));
			}
			internal static IntPtr id_values;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.projectoxford.face.contract']/class[@name='Accessory']/constructor[@name='Accessory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Accessory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already backs this object, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java instance of its own registered type, built from the
			// no-argument signature, instead of a plain Accessory.
			if (GetType () != typeof (Accessory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
				return;
			}

			// The constructor method ID is cached in id_ctor; creation is split so the handle is
			// set before the Java constructor runs in FinishCreateInstance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
		}
		internal static IntPtr id_ctor;
	}
}
