/*
 * Wraps a Java object that holds a noise level and a numeric value, and nests a wrapper for the
 * Java enum of levels. Each property reads or writes the Java field through JNI, so the Java
 * object holds all the state. The static IntPtr fields only cache the class handle and the member
 * IDs, and each is filled on first use. Object reads hand the returned local reference to
 * GetObject. Writes make a temporary local reference and delete it after SetField.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract;

[Register("com/microsoft/projectoxford/face/contract/Noise", DoNotGenerateAcw = true)]
public class Noise : Java.Lang.Object
{
	/// <summary>
	/// Wraps the nested Java enum; its High, Low and Medium constants are fetched from static Java
	/// fields on every access rather than stored in managed code.
	/// </summary>
	[Register("com/microsoft/projectoxford/face/contract/Noise$NoiseLevel", DoNotGenerateAcw = true)]
	public sealed class NoiseLevels : Java.Lang.Enum
	{
		/// <summary>
		/// Static field ID for the High constant; zero means not yet resolved, and the getter fills
		/// it once, like the Low and Medium IDs below.
		/// </summary>
		private static IntPtr High_jfieldId;

		private static IntPtr Low_jfieldId;

		private static IntPtr Medium_jfieldId;

		internal new static IntPtr java_class_handle;

		private static IntPtr id_valueOf_Ljava_lang_String_;

		private static IntPtr id_values;

		/// <summary>
		/// Finds the nested class by its JNI name, where $ marks the inner class, and keeps the
		/// handle in java_class_handle for later lookups.
		/// </summary>
		internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/Noise$NoiseLevel", ref java_class_handle);

		[Register("High")]
		public static NoiseLevels High
		{
			get
			{
				if (High_jfieldId == IntPtr.Zero)
				{
					High_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "High", "Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
				}
				// GetObject takes ownership of the local reference through TransferLocalRef, so no
				// DeleteLocalRef follows.
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, High_jfieldId);
				return GetObject<NoiseLevels>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("Low")]
		public static NoiseLevels Low
		{
			get
			{
				if (Low_jfieldId == IntPtr.Zero)
				{
					Low_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Low", "Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Low_jfieldId);
				return GetObject<NoiseLevels>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("Medium")]
		public static NoiseLevels Medium
		{
			get
			{
				if (Medium_jfieldId == IntPtr.Zero)
				{
					Medium_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Medium", "Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, Medium_jfieldId);
				return GetObject<NoiseLevels>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof(NoiseLevels);

		internal NoiseLevels(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;", "")]
		public static unsafe NoiseLevels ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
			}
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// One-slot argument array on the stack for the single String parameter, valid only
				// during this call.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				return GetObject<NoiseLevels>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Frees the temporary Java string even when valueOf throws, so local references do
				// not pile up.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("values", "()[Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;", "")]
		public static NoiseLevels[] Values()
		{
			if (id_values == IntPtr.Zero)
			{
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
			}
			// Java's values() returns a new array of all constants in declaration order; GetArray
			// turns it into a managed array and takes over the local array reference.
			return (NoiseLevels[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(NoiseLevels));
		}
	}

	/// <summary>
	/// Field IDs belong to the Java class, not to an object, so one cached ID serves every Noise
	/// wrapper.
	/// </summary>
	private static IntPtr noiseLevel_jfieldId;

	private static IntPtr value_jfieldId;

	internal new static IntPtr java_class_handle;

	private static IntPtr id_ctor;

	internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/Noise", ref java_class_handle);

	protected override IntPtr ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(Noise);

	[Register("noiseLevel")]
	public NoiseLevels NoiseLevel
	{
		get
		{
			if (noiseLevel_jfieldId == IntPtr.Zero)
			{
				noiseLevel_jfieldId = JNIEnv.GetFieldID(class_ref, "noiseLevel", "Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, noiseLevel_jfieldId);
			return GetObject<NoiseLevels>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (noiseLevel_jfieldId == IntPtr.Zero)
			{
				noiseLevel_jfieldId = JNIEnv.GetFieldID(class_ref, "noiseLevel", "Lcom/microsoft/projectoxford/face/contract/Noise$NoiseLevel;");
			}
			// ToLocalJniHandle yields a new local reference to the enum's Java object; the field
			// keeps its own reference after SetField, so the finally block deletes only the
			// temporary one.
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(base.Handle, noiseLevel_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	[Register("value")]
	public double Value
	{
		get
		{
			if (value_jfieldId == IntPtr.Zero)
			{
				// "D" is the JNI signature for a Java double.
				value_jfieldId = JNIEnv.GetFieldID(class_ref, "value", "D");
			}
			return JNIEnv.GetDoubleField(base.Handle, value_jfieldId);
		}
		set
		{
			if (value_jfieldId == IntPtr.Zero)
			{
				value_jfieldId = JNIEnv.GetFieldID(class_ref, "value", "D");
			}
			JNIEnv.SetField(base.Handle, value_jfieldId, value);
		}
	}

	protected Noise(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public Noise()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A bound handle means a Java peer already exists, so no second Java object is created.
		if (base.Handle != IntPtr.Zero)
		{
			return;
		}
		// A managed subclass needs a Java object of its own registered type, so it is created by
		// GetType() with the no-argument signature rather than the cached base constructor ID.
		if (GetType() != typeof(Noise))
		{
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(base.Handle, "()V");
			return;
		}
		if (id_ctor == IntPtr.Zero)
		{
			id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
		}
		// StartCreateInstance allocates the Java object, and SetHandle takes its local reference
		// before FinishCreateInstance runs the no-argument Java constructor.
		SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor);
	}
}
