// Stand-in of the Android runtime, not a JVM: the managed wrappers (Java.Lang.Object, Enum,
// Throwable, Java.Util.UUID) over handles to the Java side of JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>A managed wrapper ("peer") of one Java-side object, which it names by its handle.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type> ();
		static int scannedAssemblies;
		IntPtr handle;

		protected Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		~Object () => Dispose (false);

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual System.Type ThresholdType => typeof (Object);

		/// <summary>Takes over the handle (Transfer*) or makes a reference of its own (DoNotTransfer).</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
			=> handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => JavaVM.ToJavaString (JavaVM.Deref (handle));

		public override bool Equals (object obj) => obj is IJavaObject o && Equals (JavaVM.Deref (handle), JavaVM.Deref (o.Handle));

		public override int GetHashCode () => JavaVM.Deref (handle)?.GetHashCode () ?? 0;

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// Wraps the Java-side object in the most derived bound type of its Java class (or of a
		/// superclass) that fits target; an interface with no bound class gets its Invoker, the
		/// type named by the interface's Register connector.
		/// </summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, System.Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var type = BoundType (JavaVM.Deref (handle).GetType (), target);
			if (type == null) {
				var reg = (RegisterAttribute) Attribute.GetCustomAttribute (target, typeof (RegisterAttribute), false);
				type = target.IsInterface ? target.Assembly.GetType (reg?.Connector ?? target.FullName + "Invoker", true) : target;
			}
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		static IEnumerable<System.Type> Types (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		static System.Type BoundType (System.Type java, System.Type target)
		{
			lock (bound) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (assemblies.Length != scannedAssemblies) {
					scannedAssemblies = assemblies.Length;
					foreach (var t in assemblies.Where (a => !a.IsDynamic).SelectMany (Types))
						if (!t.IsInterface && !t.IsAbstract && typeof (IJavaObject).IsAssignableFrom (t)
								&& Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false) is RegisterAttribute r && !bound.ContainsKey (r.Name))
							bound [r.Name] = t;
				}
				for (var j = java; j != null; j = j.BaseType)
					if (bound.TryGetValue (JavaVM.JavaName (j), out var t) && target.IsAssignableFrom (t))
						return t;
				return null;
			}
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	/// <summary>A Java-side exception thrown through a JNI call.</summary>
	public class Throwable : Exception
	{
		public Throwable (string message, string javaClassName, Exception inner) : base (message, inner)
		{
			JavaClassName = javaClassName;
		}

		/// <summary>The JNI name of the Java exception's class.</summary>
		public string JavaClassName { get; }
	}
}

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object
	{
		static IntPtr class_ref, id_fromString;

		internal UUID (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static UUID FromString (string name)
		{
			if (id_fromString == IntPtr.Zero)
				id_fromString = JNIEnv.GetStaticMethodID (JNIEnv.FindClass ("java/util/UUID", ref class_ref), "fromString", "(Ljava/lang/String;)Ljava/util/UUID;");
			var native_name = JNIEnv.NewString (name);
			try {
				return GetObject<UUID> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromString, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
