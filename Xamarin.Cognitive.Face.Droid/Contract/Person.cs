/*
 * Wraps a Java person record: a name, an identifier, a set of persisted face identifiers and
 * free-form user data, each read and written on the underlying Java field through JNI. Strings
 * cross as new Java strings, the identifier as a java.util.UUID wrapper and the face identifiers
 * as a Java UUID array. Every setter creates one local reference, stores it with SetField and
 * deletes it in a finally block, so a failed store does not leak the reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Xamarin.Cognitive.Face.Droid.Contract;

[Register("com/microsoft/projectoxford/face/contract/Person", DoNotGenerateAcw = true)]
public class Person : Java.Lang.Object
{
	private static IntPtr name_jfieldId;

	private static IntPtr persistedFaceIds_jfieldId;

	private static IntPtr personId_jfieldId;

	private static IntPtr userData_jfieldId;

	internal new static IntPtr java_class_handle;

	private static IntPtr id_ctor;

	internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/Person", ref java_class_handle);

	protected override IntPtr ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(Person);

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
			// GetString turns the Java string into a managed string and, with TransferLocalRef,
			// releases the local reference.
			return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (name_jfieldId == IntPtr.Zero)
			{
				name_jfieldId = JNIEnv.GetFieldID(class_ref, "name", "Ljava/lang/String;");
			}
			// NewString makes a Java copy of the managed string; after SetField the field keeps
			// its own reference, so the local one can be deleted.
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

	[Register("persistedFaceIds")]
	public IList<UUID> PersistedFaceIds
	{
		get
		{
			if (persistedFaceIds_jfieldId == IntPtr.Zero)
			{
				// "[Ljava/util/UUID;" names a Java array of UUID, which is why this property is a
				// list rather than a single identifier.
				persistedFaceIds_jfieldId = JNIEnv.GetFieldID(class_ref, "persistedFaceIds", "[Ljava/util/UUID;");
			}
			return JavaArray<UUID>.FromJniHandle(JNIEnv.GetObjectField(base.Handle, persistedFaceIds_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (persistedFaceIds_jfieldId == IntPtr.Zero)
			{
				persistedFaceIds_jfieldId = JNIEnv.GetFieldID(class_ref, "persistedFaceIds", "[Ljava/util/UUID;");
			}
			// Builds a Java UUID array from the managed list and returns it as a local reference
			// for SetField.
			IntPtr native_value = JavaArray<UUID>.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(base.Handle, persistedFaceIds_jfieldId, native_value);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	[Register("personId")]
	public UUID PersonId
	{
		get
		{
			if (personId_jfieldId == IntPtr.Zero)
			{
				personId_jfieldId = JNIEnv.GetFieldID(class_ref, "personId", "Ljava/util/UUID;");
			}
			IntPtr __ret = JNIEnv.GetObjectField(base.Handle, personId_jfieldId);
			// UUID here is Java's java.util.UUID wrapper, not System.Guid.
			return GetObject<UUID>(__ret, JniHandleOwnership.TransferLocalRef);
		}
		set
		{
			if (personId_jfieldId == IntPtr.Zero)
			{
				personId_jfieldId = JNIEnv.GetFieldID(class_ref, "personId", "Ljava/util/UUID;");
			}
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			try
			{
				JNIEnv.SetField(base.Handle, personId_jfieldId, native_value);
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

	protected Person(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public Person()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips Java allocation when a handle is already bound.
		if (base.Handle != IntPtr.Zero)
		{
			return;
		}
		// Subclasses are created from their own registered Java type, not the base Person class.
		if (GetType() != typeof(Person))
		{
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(base.Handle, "()V");
			return;
		}
		if (id_ctor == IntPtr.Zero)
		{
			id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
		}
		SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor);
	}
}
