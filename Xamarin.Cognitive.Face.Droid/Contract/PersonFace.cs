/*
 * Wraps a Java record that pairs one persisted face identifier with user data text. The identifier
 * travels as a java.util.UUID object reference and the text as a Java string. Each accessor
 * resolves its field ID on first use and then reads or writes the Java field directly.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Xamarin.Cognitive.Face.Droid.Contract;

[Register("com/microsoft/projectoxford/face/contract/PersonFace", DoNotGenerateAcw = true)]
public class PersonFace : Java.Lang.Object
{
	private static IntPtr persistedFaceId_jfieldId;

	private static IntPtr userData_jfieldId;

	internal new static IntPtr java_class_handle;

	private static IntPtr id_ctor;

	internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/PersonFace", ref java_class_handle);

	protected override IntPtr ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(PersonFace);

	[Register("persistedFaceId")]
	public UUID PersistedFaceId
	{
		get
		{
			if (persistedFaceId_jfieldId == IntPtr.Zero)
			{
				persistedFaceId_jfieldId = JNIEnv.GetFieldID(class_ref, "persistedFaceId", "Ljava/util/UUID;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, persistedFaceId_jfieldId);
			// GetObject takes over the local reference from GetObjectField, so no explicit delete
			// follows.
			return GetObject<UUID>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (persistedFaceId_jfieldId == IntPtr.Zero)
			{
				persistedFaceId_jfieldId = JNIEnv.GetFieldID(class_ref, "persistedFaceId", "Ljava/util/UUID;");
			}
			// Temporary local reference to the UUID's Java object, released in finally after
			// SetField has stored it in the field.
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(base.Handle, persistedFaceId_jfieldId, native_value);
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

	protected PersonFace(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public PersonFace()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already present means the Java peer exists, so construction stops here.
		if (base.Handle != IntPtr.Zero)
		{
			return;
		}
		if (GetType() != typeof(PersonFace))
		{
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(base.Handle, "()V");
			return;
		}
		// The constructor method ID is cached like the field IDs, with zero meaning not yet looked
		// up.
		if (id_ctor == IntPtr.Zero)
		{
			id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
		}
		SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor);
	}
}
