// Stand-in of the Android runtime, not a JVM. Its "Java side" is plain .NET objects: a Java class
// is a .NET type marked [JavaClass("pkg/Name")] (or String, InputStream, List, Object), a field is
// a public .NET field, a method is a public .NET method whose name and JNI signature come from its
// .NET name and types. A handle names one such object in a table; member IDs name reflected
// members. Java libraries are the assemblies that a binding names with [assembly: JavaLibrary].
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>Marks a .NET type as the Java class (or interface) of the given JNI name.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>Names an assembly that holds Java classes, as a binding names the jar it wraps.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryAttribute : Attribute
	{
		public JavaLibraryAttribute (string assemblyName) { AssemblyName = assemblyName; }
		public string AssemblyName { get; }
	}

	/// <summary>java.lang.Throwable on the Java side; the runtime rethrows it as Java.Lang.Throwable.</summary>
	[JavaClass ("java/lang/Throwable")]
	public class JavaThrowable : Exception
	{
		readonly string className;
		public JavaThrowable (string message) : base (message) {}
		public JavaThrowable (string className, string message) : base (message) { this.className = className; }
		public string JavaClassName => className ?? JavaVM.JavaName (GetType ());
		public string getMessage () => Message;
	}

	/// <summary>java.util.UUID on the Java side.</summary>
	[JavaClass ("java/util/UUID")]
	public sealed class JavaUuid
	{
		public JavaUuid (Guid value) { Value = value; }
		public Guid Value { get; }
		public static JavaUuid fromString (string name)
		{
			if (!Guid.TryParse (name, out var g))
				throw new JavaThrowable ("java/lang/IllegalArgumentException", "Invalid UUID string: " + name);
			return new JavaUuid (g);
		}
		public string toString () => Value.ToString ("D");
		public override string ToString () => toString ();
		public override bool Equals (object obj) => obj is JavaUuid u && u.Value == Value;
		public override int GetHashCode () => Value.GetHashCode ();
	}

	/// <summary>java.lang.Enum: a constant knows its name from the static field that holds it.</summary>
	[JavaClass ("java/lang/Enum")]
	public abstract class JavaEnum
	{
		public string name () => GetType ().GetFields (BindingFlags.Public | BindingFlags.Static)
			.First (f => ReferenceEquals (f.GetValue (null), this)).Name;
		public string toString () => name ();
		public override string ToString () => name ();
	}

	/// <summary>Gives each enum class its static valueOf(String) and values().</summary>
	public abstract class JavaEnum<T> : JavaEnum where T : JavaEnum<T>
	{
		public static T[] values () => typeof (T).GetFields (BindingFlags.Public | BindingFlags.Static)
			.Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).ToArray ();
		public static T valueOf (string name) => values ().FirstOrDefault (v => v.name () == name)
			?? throw new JavaThrowable ("java/lang/IllegalArgumentException", "No enum constant " + typeof (T).Name + "." + name);
	}

	/// <summary>The handle table, the class registry and the member IDs of the Java side.</summary>
	public static class JavaVM
	{
		static readonly ConcurrentDictionary<long, object> refs = new ConcurrentDictionary<long, object> ();
		static long lastRef;
		static readonly object sync = new object ();
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> {
			["java/lang/Object"] = typeof (object),
			["java/lang/String"] = typeof (string),
			["java/io/InputStream"] = typeof (Stream),
			["java/util/List"] = typeof (IList),
		};
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<MemberInfo> members = new List<MemberInfo> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();

		// Handles

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var h = Interlocked.Increment (ref lastRef);
			refs [h] = value;
			return new IntPtr (h);
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!refs.TryGetValue (handle.ToInt64 (), out var value))
				throw new JavaThrowable ("java/lang/IllegalStateException", "Stale or deleted handle 0x" + handle.ToString ("x"));
			return value;
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				refs.TryRemove (handle.ToInt64 (), out _);
		}

		// Classes

		/// <summary>The .NET type of the Java class named in JNI form ("a/b/C" or "[La/b/C;" or "[I").</summary>
		public static Type FindClass (string name)
		{
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return TypeOfDescriptor (name.Substring (1)).MakeArrayType ();
			lock (sync) {
				if (classes.TryGetValue (name, out var t))
					return t;
				foreach (var a in LibraryAssemblies ())
					if (scanned.Add (a))
						foreach (var type in a.GetTypes ()) {
							var attr = type.GetCustomAttribute<JavaClassAttribute> ();
							if (attr != null && !classes.ContainsKey (attr.Name))
								classes [attr.Name] = type;
						}
				if (classes.TryGetValue (name, out t))
					return t;
			}
			throw new JavaThrowable ("java/lang/NoClassDefFoundError", name);
		}

		static IEnumerable<Assembly> LibraryAssemblies ()
		{
			yield return typeof (JavaVM).Assembly;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ().ToList ())
				foreach (var lib in a.GetCustomAttributes<JavaLibraryAttribute> ())
					yield return Assembly.Load (new AssemblyName (lib.AssemblyName));
		}

		static Type TypeOfDescriptor (string d)
		{
			switch (d [0]) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case '[': return TypeOfDescriptor (d.Substring (1)).MakeArrayType ();
			case 'L': return FindClass (d.Substring (1, d.Length - 2));
			}
			throw new JavaThrowable ("java/lang/NoClassDefFoundError", d);
		}

		/// <summary>The JNI name of the Java class that a .NET type stands for.</summary>
		public static string JavaName (Type t)
		{
			if (t.IsArray)
				return "[" + Signature (t.GetElementType ());
			for (var b = t; b != null; b = b.BaseType) {
				var attr = b.GetCustomAttribute<JavaClassAttribute> ();
				if (attr != null)
					return attr.Name;
				lock (sync)
					foreach (var kv in classes)
						if (kv.Value == b && b != typeof (object))
							return kv.Key;
				if (typeof (Stream).IsAssignableFrom (b))
					return "java/io/InputStream";
				if (typeof (IList).IsAssignableFrom (b))
					return "java/util/List";
			}
			return "java/lang/Object";
		}

		/// <summary>The JNI type descriptor of a .NET type: I, D, Z, [La/b/C;, ...</summary>
		public static string Signature (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t.IsArray) return "[" + Signature (t.GetElementType ());
			return "L" + JavaName (t) + ";";
		}

		static string Signature (MethodBase m)
			=> "(" + string.Concat (m.GetParameters ().Select (p => Signature (p.ParameterType))) + ")"
				+ Signature (m is MethodInfo mi ? mi.ReturnType : typeof (void));

		// Members

		/// <summary>The ID of a method ("&lt;init&gt;" for a constructor) of the class, by name and signature.</summary>
		public static IntPtr MethodID (Type cls, string name, string sig, bool isStatic)
		{
			return MemberID (cls, name, sig, isStatic, "method", () => {
				if (name == "<init>")
					return cls.GetConstructors ().FirstOrDefault (c => Signature (c) == sig);
				var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
				return cls.GetMethods (flags).FirstOrDefault (m => m.Name == name && Signature (m) == sig);
			});
		}

		/// <summary>The ID of a field of the class, by name and type descriptor.</summary>
		public static IntPtr FieldID (Type cls, string name, string sig, bool isStatic)
		{
			return MemberID (cls, name, sig, isStatic, "field", () => {
				var f = cls.GetField (name, BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
				return f != null && Signature (f.FieldType) == sig ? f : null;
			});
		}

		static IntPtr MemberID (Type cls, string name, string sig, bool isStatic, string kind, Func<MemberInfo> find)
		{
			var key = cls.AssemblyQualifiedName + "|" + name + "|" + sig + "|" + isStatic;
			lock (sync) {
				if (memberIds.TryGetValue (key, out var id))
					return id;
				var m = find () ?? throw new JavaThrowable (kind == "field" ? "java/lang/NoSuchFieldError" : "java/lang/NoSuchMethodError",
					(isStatic ? "static " : "") + JavaName (cls) + "." + name + sig);
				members.Add (m);
				return memberIds [key] = new IntPtr (members.Count);
			}
		}

		public static MemberInfo Member (IntPtr id)
		{
			lock (sync)
				return members [(int) id - 1];
		}

		/// <summary>Calls a method or constructor; args gives the JValue of each parameter.</summary>
		public static unsafe object Invoke (IntPtr methodId, object target, JValue* args)
		{
			var m = (MethodBase) Member (methodId);
			var ps = m.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = FromJValue (args [i], ps [i].ParameterType);
			try {
				if (m is ConstructorInfo ctor)
					return ctor.Invoke (target, values);
				return m.Invoke (m.IsStatic ? null : target, values);
			} catch (TargetInvocationException e) {
				throw e.InnerException as JavaThrowable ?? new JavaThrowable ("java/lang/RuntimeException", e.InnerException.Message);
			}
		}

		static object FromJValue (JValue v, Type t)
		{
			if (t == typeof (bool)) return v.z != 0;
			if (t == typeof (int)) return v.i;
			if (t == typeof (long)) return v.j;
			if (t == typeof (float)) return v.f;
			if (t == typeof (double)) return v.d;
			if (t == typeof (short)) return (short) v.i;
			if (t == typeof (sbyte)) return (sbyte) v.i;
			if (t == typeof (char)) return (char) v.i;
			return Deref (v.l);
		}

		/// <summary>An object of the class whose constructor has not run yet (JNI AllocObject).</summary>
		public static object Allocate (Type cls) => FormatterServices.GetUninitializedObject (cls);

		public static object GetField (IntPtr fieldId, object target) => ((FieldInfo) Member (fieldId)).GetValue (target);

		public static void SetField (IntPtr fieldId, object target, object value) => ((FieldInfo) Member (fieldId)).SetValue (target, value);

		/// <summary>The Java toString() of an object, or its .NET text where its class has none.</summary>
		public static string ToJavaString (object value)
		{
			var m = value?.GetType ().GetMethod ("toString", Type.EmptyTypes);
			return m != null ? (string) m.Invoke (value, null) : value?.ToString ();
		}
	}
}
