// Stand-in of the Android runtime, not a JVM: the JNI layer (Android.Runtime) that the face
// binding calls, over the Java side of JavaVM.cs. Handles name Java-side objects, and IDs name
// reflected members; a Java-side exception comes out of a call as Java.Lang.Throwable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>Names the Java class, field or method that a managed member binds.</summary>
	[AttributeUsage (AttributeTargets.All, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument: a primitive or a handle.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>Calls from Java into managed code never happen here, so the delegate is kept as it is.</summary>
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		static Type Class (IntPtr cls) => (Type) JavaVM.Deref (cls);

		static Java.Lang.Throwable Rethrow (JavaThrowable e) => new Java.Lang.Throwable (e.Message, e.JavaClassName, e);

		// Classes and members

		public static IntPtr FindClass (string classname)
		{
			try {
				return JavaVM.NewRef (JavaVM.FindClass (classname));
			} catch (JavaThrowable e) { throw Rethrow (e); }
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr Member (IntPtr cls, string name, string sig, bool isMethod, bool isStatic)
		{
			try {
				return isMethod ? JavaVM.MethodID (Class (cls), name, sig, isStatic) : JavaVM.FieldID (Class (cls), name, sig, isStatic);
			} catch (JavaThrowable e) { throw Rethrow (e); }
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, true, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false, true);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject).GetType ());
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Class (clazz).IsInstanceOfType (JavaVM.Deref (obj));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.JavaName (JavaVM.Deref (jobject).GetType ()).Replace ('/', '.');

		// Calls: virtual and non-virtual both run the method that the ID names, on the object.

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			try {
				return JavaVM.Invoke (jmethod, JavaVM.Deref (jobject), args);
			} catch (JavaThrowable e) { throw Rethrow (e); }
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue [] args)
		{
			fixed (JValue* p = args)
				return Call (jobject, jmethod, p);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.NewRef (Call (jobject, jmethod, parms));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		/// <summary>
		/// The jclass argument is ignored, and the reflected call dispatches virtually, so an
		/// override in the object's own .NET class runs; a JNI non-virtual call instead runs the
		/// implementation that jclass declares.
		/// </summary>
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Call (jobject, jmethod, parms));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => JavaVM.NewRef (Call (jobject, jmethod, parms));
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (Call (IntPtr.Zero, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => JavaVM.NewRef (Call (IntPtr.Zero, jmethod, parms));

		// Construction: Start allocates the Java object, Finish runs its constructor on it.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.NewRef (JavaVM.Allocate (Class (jclass)));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => JavaVM.NewRef (JavaVM.Allocate (Class (jclass)));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JavaVM.NewRef (JavaVM.Allocate (Class (RegisteredClass (type))));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => JavaVM.NewRef (JavaVM.Allocate (Class (RegisteredClass (type))));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Call (instance, constructorId, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => Call (instance, constructorId, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
			=> Call (instance, GetMethodID (GetObjectClass (instance), "<init>", jniCtorSignature), constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		/// <summary>A managed subclass has no Java class of its own here: it gets the one of its nearest bound base.</summary>
		static IntPtr RegisteredClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var reg = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
				if (reg != null)
					return FindClass (reg.Name);
			}
			return FindClass ("java/lang/Object");
		}

		// Fields, typed by their descriptor

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JavaVM.NewRef (JavaVM.GetField (jfieldID, JavaVM.Deref (jobject)));
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => (double) JavaVM.GetField (jfieldID, JavaVM.Deref (jobject));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) JavaVM.GetField (jfieldID, JavaVM.Deref (jobject));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) JavaVM.GetField (jfieldID, JavaVM.Deref (jobject));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaVM.NewRef (JavaVM.GetField (jfieldID, null));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaVM.SetField (jfieldID, JavaVM.Deref (jobject), JavaVM.Deref (val));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => JavaVM.SetField (jfieldID, JavaVM.Deref (jobject), val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => JavaVM.SetField (jfieldID, JavaVM.Deref (jobject), val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => JavaVM.SetField (jfieldID, JavaVM.Deref (jobject), val);

		// References

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject));
		/// <summary>
		/// Local and global references are one kind here: each handle is a single table entry, and
		/// either delete call removes it. JNI keeps the two kinds apart, and each must be freed by
		/// its own call.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
		}

		// Strings and arrays

		public static IntPtr NewString (string text) => JavaVM.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaVM.Deref (value);
			Release (value, transfer);
			return s;
		}

		/// <summary>A new Java array holding the Java side of each element, typed by the elements' Java class.</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var java = Array.CreateInstance (JavaType (typeof (T)), array.Length);
			CopyArray (array, java);
			return JavaVM.NewRef (java);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var java = (Array) JavaVM.Deref (array_ptr);
			if (java == null)
				return null;
			var result = Array.CreateInstance (element_type, java.Length);
			for (int k = 0; k < java.Length; k++)
				result.SetValue (ToManaged (java.GetValue (k), element_type), k);
			Release (array_ptr, transfer);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var java = (Array) JavaVM.Deref (src);
			for (int k = 0; k < dest.Length; k++)
				dest [k] = (T) ToManaged (java.GetValue (k), typeof (T));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest) => CopyArray (src, (Array) JavaVM.Deref (dest));

		static void CopyArray<T> (T [] src, Array java)
		{
			for (int k = 0; k < src.Length; k++)
				java.SetValue (ToJava (src [k]), k);
		}

		/// <summary>The Java-side type of a managed type: a bound class's Java class, else the type itself.</summary>
		internal static Type JavaType (Type managed)
		{
			if (managed.IsArray)
				return JavaType (managed.GetElementType ()).MakeArrayType ();
			if (!typeof (IJavaObject).IsAssignableFrom (managed))
				return managed;
			var reg = (RegisterAttribute) Attribute.GetCustomAttribute (managed, typeof (RegisterAttribute), false);
			try {
				return reg == null ? typeof (object) : JavaVM.FindClass (reg.Name);
			} catch (JavaThrowable) {
				return typeof (object);
			}
		}

		internal static object ToJava (object managed)
		{
			if (managed is IJavaObject o)
				return JavaVM.Deref (o.Handle);
			if (managed is Array a) {
				var java = Array.CreateInstance (JavaType (a.GetType ().GetElementType ()), a.Length);
				for (int k = 0; k < a.Length; k++)
					java.SetValue (ToJava (a.GetValue (k)), k);
				return java;
			}
			return managed;
		}

		/// <summary>The managed view of a Java-side value: wrappers for objects, arrays element by element.</summary>
		internal static object ToManaged (object java, Type type)
		{
			if (java == null || !(typeof (IJavaObject).IsAssignableFrom (type) || type.IsArray) || java is string || java.GetType ().IsPrimitive)
				return java;
			if (java is Array a)
				return GetArray (JavaVM.NewRef (a), JniHandleOwnership.TransferLocalRef, type.IsArray ? type.GetElementType () : typeof (Java.Lang.Object));
			return Java.Lang.Object.GetObject (JavaVM.NewRef (java), JniHandleOwnership.TransferLocalRef, type);
		}
	}

	/// <summary>Hands a managed Stream to the Java side as its java.io.InputStream.</summary>
	public static class InputStreamAdapter
	{
		/// <summary>
		/// The Stream itself is stored as the Java-side object, so Java-side reads go straight to
		/// it. The Android runtime instead wraps the stream in an InputStreamAdapter peer, a
		/// java.io.InputStream subclass, and passes that peer's handle.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Stream value) => JavaVM.NewRef (value);
	}

	/// <summary>Reads a Java-side java.io.InputStream as a managed Stream.</summary>
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Gives back the same Stream object that the table holds, with no invoker around it.
			// The Android runtime instead returns an InputStreamInvoker that reads the Java stream
			// through JNI. A handle to anything that is not a Stream fails this cast.
			var s = (Stream) JavaVM.Deref (handle);
			JNIEnv.Release (handle, transfer);
			return s;
		}
	}

	/// <summary>A Java array field copied into a managed list; the setter copies it back as a new array.</summary>
	public sealed class JavaArray<T> : List<T>
	{
		JavaArray (IEnumerable<T> items) : base (items) {}

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
			return items == null ? null : new JavaArray<T> (items);
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) => JNIEnv.NewArray (value?.ToArray ());
	}

	/// <summary>A java.util.List wrapped, not copied: reads and writes go to the Java-side list.</summary>
	public sealed class JavaList : Java.Lang.Object, IList
	{
		JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		IList Java => (IList) JavaVM.Deref (Handle);

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is JavaList list)
				return JNIEnv.NewGlobalRef (list.Handle);
			return JavaVM.NewRef (value.Cast<object> ().Select (JNIEnv.ToJava).ToList ());
		}

		public object this [int index] {
			get => JNIEnv.ToManaged (Java [index], typeof (Java.Lang.Object));
			set => Java [index] = JNIEnv.ToJava (value);
		}
		public int Count => Java.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value) => Java.Add (JNIEnv.ToJava (value));
		public void Clear () => Java.Clear ();
		public bool Contains (object value) => IndexOf (value) >= 0;
		public int IndexOf (object value) => Java.IndexOf (JNIEnv.ToJava (value));
		public void Insert (int index, object value) => Java.Insert (index, JNIEnv.ToJava (value));
		public void Remove (object value) => Java.Remove (JNIEnv.ToJava (value));
		public void RemoveAt (int index) => Java.RemoveAt (index);
		public void CopyTo (Array array, int index)
		{
			for (int k = 0; k < Count; k++)
				array.SetValue (this [k], index + k);
		}
		public IEnumerator GetEnumerator ()
		{
			for (int k = 0; k < Count; k++)
				yield return this [k];
		}
	}
}
