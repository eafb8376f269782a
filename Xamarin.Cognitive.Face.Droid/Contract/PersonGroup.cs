/*
 * Wraps a Java person-group record: a display name, a string group identifier, user data text and
 * a training status object. Only the JNI class and member IDs are cached, so each get calls into
 * Java and each set writes the Java field at once. Object and string setters follow one pattern:
 * make a local reference, store it with SetField, and delete it in a finally block.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract;

[Register("com/microsoft/projectoxford/face/contract/PersonGroup", DoNotGenerateAcw = true)]
public class PersonGroup : Java.Lang.Object
{
	private static IntPtr name_jfieldId;

	private static IntPtr personGroupId_jfieldId;

	private static IntPtr trainingStatus_jfieldId;

	private static IntPtr userData_jfieldId;

	internal new static IntPtr java_class_handle;

	private static IntPtr id_ctor;

	/// <summary>
	/// Cached class handle used by all four field lookups and the constructor lookup.
	/// </summary>
	internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/PersonGroup", ref java_class_handle);

	protected override IntPtr ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(PersonGroup);

	[Register("name")]
	public string Name
	{
		get
		{
			if (name_jfieldId == IntPtr.Zero)
			{
				name_jfieldId = JNIEnv.GetFieldID(class_ref, "name", "Ljava/lang/String;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, name_jfieldId);
			return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (name_jfieldId == IntPtr.Zero)
			{
				name_jfieldId = JNIEnv.GetFieldID(class_ref, "name", "Ljava/lang/String;");
			}
			IntPtr native_value = JNIEnv.NewString(value);
			try
			{
				JNIEnv.SetField(base.Handle, name_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	[Register("personGroupId")]
	public string PersonGroupId
	{
		get
		{
			if (personGroupId_jfieldId == IntPtr.Zero)
			{
				// The group identifier is a Java String field, not a UUID, so it goes through
				// GetString and NewString like the name.
				personGroupId_jfieldId = JNIEnv.GetFieldID(class_ref, "personGroupId", "Ljava/lang/String;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, personGroupId_jfieldId);
			return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (personGroupId_jfieldId == IntPtr.Zero)
			{
				personGroupId_jfieldId = JNIEnv.GetFieldID(class_ref, "personGroupId", "Ljava/lang/String;");
			}
			IntPtr native_value = JNIEnv.NewString(value);
			try
			{
				JNIEnv.SetField(base.Handle, personGroupId_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	[Register("trainingStatus")]
	public TrainingStatus TrainingStatus
	{
		get
		{
			if (trainingStatus_jfieldId == IntPtr.Zero)
			{
				// The signature must name the Java TrainingStatus contract class exactly, or the
				// field lookup fails.
				trainingStatus_jfieldId = JNIEnv.GetFieldID(class_ref, "trainingStatus", "Lcom/microsoft/projectoxford/face/contract/TrainingStatus;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, trainingStatus_jfieldId);
			// Inside this getter TrainingStatus names the wrapper type, not the property;
			// GetObject returns a managed wrapper and takes over the local reference.
			return GetObject<TrainingStatus>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (trainingStatus_jfieldId == IntPtr.Zero)
			{
				trainingStatus_jfieldId = JNIEnv.GetFieldID(class_ref, "trainingStatus", "Lcom/microsoft/projectoxford/face/contract/TrainingStatus;");
			}
			// ToLocalJniHandle gives a local reference to the status object's Java peer, deleted
			// in finally whether or not SetField succeeds.
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(base.Handle, trainingStatus_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	[Register("userData")]
	public string UserData
	{
		get
		{
			if (userData_jfieldId == IntPtr.Zero)
			{
				userData_jfieldId = JNIEnv.GetFieldID(class_ref, "userData", "Ljava/lang/String;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, userData_jfieldId);
			return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (userData_jfieldId == IntPtr.Zero)
			{
				userData_jfieldId = JNIEnv.GetFieldID(class_ref, "userData", "Ljava/lang/String;");
			}
			IntPtr native_value = JNIEnv.NewString(value);
			try
			{
				JNIEnv.SetField(base.Handle, userData_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	/// <summary>
	/// Wraps an existing Java PersonGroup reference; transfer decides whether this wrapper takes
	/// over that reference.
	/// </summary>
	protected PersonGroup(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public PersonGroup()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (base.Handle != IntPtr.Zero)
		{
			return;
		}
		// Managed subclasses are created from their own registered Java type rather than the base
		// PersonGroup class.
		if (GetType() != typeof(PersonGroup))
		{
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(base.Handle, "()V");
			return;
		}
		if (id_ctor == IntPtr.Zero)
		{
			id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
		}
		// Allocation and construction are split: SetHandle binds the new object to this wrapper
		// before FinishCreateInstance invokes the Java no-argument constructor.
		SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor);
	}
}
