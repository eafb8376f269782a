// Stand-in of the Java face-client library: its JSON reader, which fills the Java-side objects of
// Contract.cs from the service's answers by field name, as the library's JSON mapper would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;
using Newtonsoft.Json.Linq;

namespace FaceClientJar
{
	/// <summary>The element class of a java.util.List field (the type argument that Java erases).</summary>
	[AttributeUsage (AttributeTargets.Field)]
	public sealed class ListOfAttribute : Attribute
	{
		public ListOfAttribute (Type elementType) { ElementType = elementType; }
		public Type ElementType { get; }
	}

	static class Json
	{
		public static T Read<T> (string json) => (T) Read (JToken.Parse (json), typeof (T));

		/// <summary>The Java-side value of type t that the JSON value stands for; null where it does not fit.</summary>
		public static object Read (JToken token, Type t, Type listElement = null)
		{
			if (token == null || token.Type == JTokenType.Null)
				return t.IsValueType ? Activator.CreateInstance (t) : null;
			if (t == typeof (string))
				return token.Type == JTokenType.String ? (string) token : token.ToString ();
			if (t.IsPrimitive)
				return token.ToObject (t);
			if (t == typeof (JavaUuid))
				return JavaUuid.fromString ((string) token);
			if (typeof (JavaEnum).IsAssignableFrom (t))
				return t.GetFields (BindingFlags.Public | BindingFlags.Static)
					.FirstOrDefault (f => string.Equals (f.Name, (string) token, StringComparison.OrdinalIgnoreCase))?.GetValue (null);
			if (t.IsArray && token is JArray items) {
				var array = Array.CreateInstance (t.GetElementType (), items.Count);
				for (int i = 0; i < items.Count; i++)
					array.SetValue (Read (items [i], t.GetElementType ()), i);
				return array;
			}
			if (t == typeof (IList) && token is JArray list)
				return list.Select (item => Read (item, listElement ?? typeof (object))).ToList ();
			if (!(token is JObject obj))
				return null;
			var result = Activator.CreateInstance (t);
			foreach (var f in t.GetFields (BindingFlags.Public | BindingFlags.Instance))
				if (obj.TryGetValue (f.Name, out var value))
					f.SetValue (result, Read (value, f.FieldType, f.GetCustomAttribute<ListOfAttribute> ()?.ElementType));
			return result;
		}
	}
}
