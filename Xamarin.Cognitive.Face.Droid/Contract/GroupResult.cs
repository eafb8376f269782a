/*
 * Wraps the Java GroupResult so that .NET code can read its two UUID array fields. Each field is
 * found once by field ID and then read again on every get.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The answer of group: the face ids grouped by likeness, each group an array, and the
	/// faces like none of the others in messyGroup.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/GroupResult", DoNotGenerateAcw=true)]
	public partial class GroupResult : global::Java.Lang.Object {
		static IntPtr groups_jfieldId;
		[Register ("groups")]
		public global::Java.Util.UUID[][] Groups {
			get {
				if (groups_jfieldId == IntPtr.Zero)
					groups_jfieldId = JNIEnv.GetFieldID (class_ref, "groups", "[[Ljava/util/UUID;");
				// GetArray copies the Java array of UUID arrays into a .NET jagged array.
				// Groups.Length is the number of groups and Groups[i].Length the number of faces
				// in group i. Changes to this copy do not reach the Java object.
				return (global::Java.Util.UUID[][]) JNIEnv.GetArray (JNIEnv.GetObjectField (Handle, groups_jfieldId), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.UUID[]));
			}
		}

		static IntPtr messyGroup_jfieldId;
		[Register ("messyGroup")]
		public global::System.Collections.Generic.IList<global::Java.Util.UUID> MessyGroup {
			get {
				if (messyGroup_jfieldId == IntPtr.Zero)
					messyGroup_jfieldId = JNIEnv.GetFieldID (class_ref, "messyGroup", "[Ljava/util/UUID;");
				// Unlike Groups, this comes back as a JavaArray list over the Java array rather
				// than a copied .NET array. For faces a and b alike and c like neither, a and b
				// form one group and c lands here.
				return global::Android.Runtime.JavaArray<global::Java.Util.UUID>.FromJniHandle (JNIEnv.GetObjectField (Handle, messyGroup_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/GroupResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GroupResult); }
		}

		protected GroupResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
