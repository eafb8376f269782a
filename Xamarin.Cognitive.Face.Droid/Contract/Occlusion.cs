/*
 * Wraps a Java object carrying three boolean occlusion flags, reading and writing each flag
 * directly on the Java field, so the managed side holds no copy. Each field ID is looked up on the
 * first get or set and kept in a static field that all instances share.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Xamarin.Cognitive.Face.Droid.Contract;

[Register("com/microsoft/projectoxford/face/contract/Occlusion", DoNotGenerateAcw = true)]
public class Occlusion : Java.Lang.Object
{
	private static IntPtr eyeOccluded_jfieldId;

	private static IntPtr foreheadOccluded_jfieldId;

	private static IntPtr mouthOccluded_jfieldId;

	internal new static IntPtr java_class_handle;

	private static IntPtr id_ctor;

	/// <summary>
	/// Cached Java class handle that every field-ID lookup below depends on.
	/// </summary>
	internal static IntPtr class_ref => JNIEnv.FindClass("com/microsoft/projectoxford/face/contract/Occlusion", ref java_class_handle);

	protected override IntPtr ThresholdClass => class_ref;

	protected override Type ThresholdType => typeof(Occlusion);

	[Register("eyeOccluded")]
	public bool EyeOccluded
	{
		get
		{
			if (eyeOccluded_jfieldId == IntPtr.Zero)
			{
				// "Z" is the JNI signature for a Java boolean; if the name or signature does not
				// match a Java field, the lookup fails at run time.
				eyeOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "eyeOccluded", "Z");
			}
			return JNIEnv.GetBooleanField(base.Handle, eyeOccluded_jfieldId);
		}
		set
		{
			if (eyeOccluded_jfieldId == IntPtr.Zero)
			{
				eyeOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "eyeOccluded", "Z");
			}
			// A primitive value goes straight into the field, so no local reference is created or
			// freed.
			JNIEnv.SetField(base.Handle, eyeOccluded_jfieldId, value);
		}
	}

	[Register("foreheadOccluded")]
	public bool ForeheadOccluded
	{
		get
		{
			if (foreheadOccluded_jfieldId == IntPtr.Zero)
			{
				foreheadOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "foreheadOccluded", "Z");
			}
			return JNIEnv.GetBooleanField(base.Handle, foreheadOccluded_jfieldId);
		}
		set
		{
			if (foreheadOccluded_jfieldId == IntPtr.Zero)
			{
				foreheadOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "foreheadOccluded", "Z");
			}
			JNIEnv.SetField(base.Handle, foreheadOccluded_jfieldId, value);
		}
	}

	[Register("mouthOccluded")]
	public bool MouthOccluded
	{
		get
		{
			if (mouthOccluded_jfieldId == IntPtr.Zero)
			{
				mouthOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "mouthOccluded", "Z");
			}
			return JNIEnv.GetBooleanField(base.Handle, mouthOccluded_jfieldId);
		}
		set
		{
			if (mouthOccluded_jfieldId == IntPtr.Zero)
			{
				mouthOccluded_jfieldId = JNIEnv.GetFieldID(class_ref, "mouthOccluded", "Z");
			}
			JNIEnv.SetField(base.Handle, mouthOccluded_jfieldId, value);
		}
	}

	/// <summary>
	/// Wraps a Java object that already exists, such as one returned from a Java call; no Java
	/// constructor runs.
	/// </summary>
	protected Occlusion(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public Occlusion()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle already bound, so no Java object is allocated.
		if (base.Handle != IntPtr.Zero)
		{
			return;
		}
		// Subclasses get a Java instance of their own registered type instead of the base Java
		// class.
		if (GetType() != typeof(Occlusion))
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
