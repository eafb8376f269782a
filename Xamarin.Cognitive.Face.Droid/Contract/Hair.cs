/*
 * Wraps a Java Hair object and its nested HairColor and HairColorType classes so managed code can
 * read and write their fields through JNI. Each property looks up its Java field ID on first use,
 * keeps it in a static, and then reads or writes the field on the Java object behind Handle.
 * class_ref resolves and caches the Java class, and every field, method and constructor lookup
 * depends on it. Each nested type declares its own class_ref so its lookups go to its own Java
 * class. HairColorType exposes its enum constants as static properties that read the Java class's
 * static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/Hair", DoNotGenerateAcw=true)]
	public partial class Hair : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java boolean field "invisible" (signature "Z"). Zero means
		/// it has not been looked up yet, so whichever accessor runs first fills it in for both.
		/// </summary>
		static IntPtr invisible_jfieldId;
		[global::Android.Runtime.Register ("invisible")]
		public bool Invisible {
			get {
				if (invisible_jfieldId == IntPtr.Zero)
					invisible_jfieldId = JNIEnv.GetFieldID (class_ref, "invisible", "Z");
				// Reads the value directly from the Java object behind Handle, and a Java boolean
				// maps to bool.
				return JNIEnv.GetBooleanField (Handle, invisible_jfieldId);
			}
			set {
				if (invisible_jfieldId == IntPtr.Zero)
					invisible_jfieldId = JNIEnv.GetFieldID (class_ref, "invisible", "Z");
				try {
					// Writes the value into the Java object and keeps no managed copy, so the next
					// get reads it back from Java.
					JNIEnv.SetField (Handle, invisible_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Field ID for an array of Hair$HairColor objects. The "[L...;" signature means the field
		/// is a Java array, not a java.util.List.
		/// </summary>
		static IntPtr hairColor_jfieldId;
		[global::Android.Runtime.Register ("hairColor")]
		public IList<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors> HairColor {
			get {
				if (hairColor_jfieldId == IntPtr.Zero)
					hairColor_jfieldId = JNIEnv.GetFieldID (class_ref, "hairColor", "[Lcom/microsoft/projectoxford/face/contract/Hair$HairColor;");
				// Wraps the returned local reference as a JavaArray of HairColors.
				// TransferLocalRef gives ownership of that reference to the wrapper, so the getter
				// does not delete it.
				return global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors>.FromJniHandle (JNIEnv.GetObjectField (Handle, hairColor_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hairColor_jfieldId == IntPtr.Zero)
					hairColor_jfieldId = JNIEnv.GetFieldID (class_ref, "hairColor", "[Lcom/microsoft/projectoxford/face/contract/Hair$HairColor;");
				// Marshals the managed list into a Java array and returns a local reference to it,
				// which SetField then stores.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, hairColor_jfieldId, native_value);
				} finally {
					// The field now holds its own reference to the array, so the local reference
					// is released in finally whether or not SetField throws. Without this, every
					// set would leave a local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for the Java double field "bald" (signature "D").
		/// </summary>
		static IntPtr bald_jfieldId;
		[global::Android.Runtime.Register ("bald")]
		public double Bald {
			get {
				if (bald_jfieldId == IntPtr.Zero)
					bald_jfieldId = JNIEnv.GetFieldID (class_ref, "bald", "D");
				// Returns the double exactly as stored in Java, with no range check here.
				return JNIEnv.GetDoubleField (Handle, bald_jfieldId);
			}
			set {
				if (bald_jfieldId == IntPtr.Zero)
					bald_jfieldId = JNIEnv.GetFieldID (class_ref, "bald", "D");
				try {
					// The value goes into the Java field unchanged, with no clamping or
					// validation.
					JNIEnv.SetField (Handle, bald_jfieldId, value);
				} finally {
				}
			}
		}
		#pragma warning disable 169
		/// <summary>
		/// Cached method ID for the Java no-argument constructor. The public constructor uses it
		/// only when building a plain Hair, not a subclass.
		/// </summary>
		static IntPtr id_ctor;
		#pragma warning restore 169
		
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It is passed by ref so
		/// the lookup runs once and later calls reuse the result.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java Hair class, and every field ID and constructor ID lookup in Hair goes
		/// through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Hair", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Reports the Java class and managed type this wrapper is bound to, for the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (Hair); }
		}
		
		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected Hair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Hair ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with a zero handle, so a nonzero handle here means a Java object
			// is already attached and no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass needs a Java object of its own type. That object is created
				// from the runtime type and the "()V" signature instead of from Hair's constructor
				// ID.
				if (GetType () != typeof (Hair)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For a plain Hair, the constructor ID is looked up once and then reused by every
				// later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and constructor call are two steps. SetHandle runs between them, so
				// the wrapper owns the reference before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/Hair$HairColor", DoNotGenerateAcw=true)]
		public partial class HairColors : global::Java.Lang.Object {
			/// <summary>
			/// Field ID for "color", whose value is a HairColorType enum object, not a primitive.
			/// </summary>
			static IntPtr color_jfieldId;
			[global::Android.Runtime.Register ("color")]
			public global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Color {
				get {
					if (color_jfieldId == IntPtr.Zero)
						color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, color_jfieldId);
					// Wraps the local reference as a HairColorType and takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (color_jfieldId == IntPtr.Zero)
						color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
					// Turns the managed wrapper into a local reference for SetField. That
					// reference is deleted in finally because the field keeps its own.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, color_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field ID for the double "confidence" of this color entry, read and written as
			/// stored.
			/// </summary>
			static IntPtr confidence_jfieldId;
			[global::Android.Runtime.Register ("confidence")]
			public double Confidence {
				get {
					if (confidence_jfieldId == IntPtr.Zero)
						confidence_jfieldId = JNIEnv.GetFieldID (class_ref, "confidence", "D");
					return JNIEnv.GetDoubleField (Handle, confidence_jfieldId);
				}
				set {
					if (confidence_jfieldId == IntPtr.Zero)
						confidence_jfieldId = JNIEnv.GetFieldID (class_ref, "confidence", "D");
					try {
						JNIEnv.SetField (Handle, confidence_jfieldId, value);
					} finally {
					}
				}
			}
			#pragma warning disable 169
			/// <summary>
			/// This is a separate constructor-ID cache from Hair's id_ctor, because it holds the ID
			/// of the Hair$HairColor constructor.
			/// </summary>
			static IntPtr id_ctor;
			#pragma warning restore 169
			
			/// <summary>
			/// Class-handle cache for Hair$HairColor, filled by the class_ref below.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Its own class_ref shadows the outer Hair.class_ref, so this nested type resolves its
			/// own Java class, Hair$HairColor.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Hair$HairColor", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (HairColors); }
			}
			
			/// <summary>
			/// Wraps an existing Java HairColor reference, with ownership following transfer.
			/// </summary>
			protected HairColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe HairColors ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction follows the same two paths as Hair: a subclass is created from its
				// runtime type, and a plain HairColors uses the cached Hair$HairColor constructor.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					if (GetType () != typeof (HairColors)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			[global::Android.Runtime.Register("com/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType", DoNotGenerateAcw=true)]
			public sealed partial class HairColorType : global::Java.Lang.Enum {
				/// <summary>
				/// Only the static field ID is cached. The constant itself is fetched from the Java
				/// class on every read, and each read returns a wrapper for that constant.
				/// </summary>
				static IntPtr Black_jfieldId;
				[global::Android.Runtime.Register ("Black")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Black {
					get {
						if (Black_jfieldId == IntPtr.Zero)
							Black_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Black", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						// This is a static field, so it is read against class_ref rather than
						// against an instance Handle.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Black_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				static IntPtr Blond_jfieldId;
				[global::Android.Runtime.Register ("Blond")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Blond {
					get {
						if (Blond_jfieldId == IntPtr.Zero)
							Blond_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Blond", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Blond_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				static IntPtr Brown_jfieldId;
				[global::Android.Runtime.Register ("Brown")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Brown {
					get {
						if (Brown_jfieldId == IntPtr.Zero)
							Brown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Brown", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Brown_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				static IntPtr Gray_jfieldId;
				[global::Android.Runtime.Register ("Gray")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Gray {
					get {
						if (Gray_jfieldId == IntPtr.Zero)
							Gray_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Gray", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Gray_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				/// <summary>
				/// Same pattern as the other constants: the ID is cached on first read, and the
				/// constant is read from the enum class each time.
				/// </summary>
				static IntPtr Other_jfieldId;
				[global::Android.Runtime.Register ("Other")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Other {
					get {
						if (Other_jfieldId == IntPtr.Zero)
							Other_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Other", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Other_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				static IntPtr Red_jfieldId;
				[global::Android.Runtime.Register ("Red")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Red {
					get {
						if (Red_jfieldId == IntPtr.Zero)
							Red_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Red", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Red_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				static IntPtr Unknown_jfieldId;
				[global::Android.Runtime.Register ("Unknown")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType Unknown {
					get {
						if (Unknown_jfieldId == IntPtr.Zero)
							Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				/// <summary>
				/// The last constant property, with the same lazy ID lookup and a static field read
				/// against class_ref.
				/// </summary>
				static IntPtr White_jfieldId;
				[global::Android.Runtime.Register ("White")]
				public static global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType White {
					get {
						if (White_jfieldId == IntPtr.Zero)
							White_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "White", "Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, White_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				#pragma warning disable 169
				/// <summary>
				/// Method ID for the Java enum's static valueOf(String), cached after the first
				/// call.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;
				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;", "")]
				public static unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType ValueOf (string p0)
				{
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
					// Converts the managed string into a Java string local reference. It is
					// released in finally after the call, even if the call throws.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						// A single JNI argument slot on the stack holds the Java string for the
						// call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// For example, ValueOf("Gray") gives the same constant as the Gray
						// property. The name must match exactly, because Java valueOf throws when
						// no constant has that name.
						global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType __ret = global::Java.Lang.Object.GetObject<global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				#pragma warning restore 169

				#pragma warning disable 169
				/// <summary>
				/// Method ID for the enum's static values(), cached after the first call.
				/// </summary>
				static IntPtr id_values;
				[global::Android.Runtime.Register ("values", "()[Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;", "")]
				public static unsafe global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType;");
					// Converts the Java array into a managed HairColorType array in the order Java
					// values() returns, and each call builds a new array.
					return (global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Xamarin.Cognitive.Face.Droid.Contract.Hair.HairColors.HairColorType));
				}
				#pragma warning restore 169
				
				/// <summary>
				/// Class-handle cache for Hair$HairColor$HairColorType, filled by the class_ref
				/// below.
				/// </summary>
				static IntPtr java_class_handle;
				/// <summary>
				/// Its own class_ref shadows the class_ref of the enclosing types, so constants and
				/// methods resolve against Hair$HairColor$HairColorType.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType", ref java_class_handle);
					}
				}
				
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
				
				protected override global::System.Type ThresholdType {
					get { return typeof (HairColorType); }
				}
				
				/// <summary>
				/// Internal and sealed, so code outside the assembly gets constants only through
				/// the static properties, ValueOf and Values.
				/// </summary>
				internal HairColorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}
	}
}
