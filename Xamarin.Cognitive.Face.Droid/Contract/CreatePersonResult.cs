/*
 * Binds two Java result classes of the face library for reading only: CreatePersonResult with its
 * personId, and Candidate with personId and confidence. Each getter looks up its field ID once,
 * caches it in a static field of its own class, and reads the Java field on every call. Neither
 * class has a public constructor, so instances are only wrappers over existing Java objects.
 */
using System;
using Android.Runtime;

namespace Xamarin.Cognitive.Face.Droid.Contract
{
	/// <summary>
	/// The answer of createPerson: the new person's id.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/CreatePersonResult", DoNotGenerateAcw=true)]
	public partial class CreatePersonResult : global::Java.Lang.Object {
		/// <summary>
		/// Each class keeps its own personId_jfieldId, since a JNI field ID is looked up through
		/// that class's own class_ref.
		/// </summary>
		static IntPtr personId_jfieldId;
		[Register ("personId")]
		public global::Java.Util.UUID PersonId {
			get {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				// GetObject takes over the local reference GetObjectField returns; with no setter,
				// the field can't be written from C#.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, personId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass caches the class handle in java_class_handle on first use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/CreatePersonResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CreatePersonResult); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says who owns javaReference.
		/// </summary>
		protected CreatePersonResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// One candidate of an IdentifyResult: a person of the group and the confidence that the face
	/// is theirs. IdentifyResult.Candidates holds these as untyped Java objects; cast them to this.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/projectoxford/face/contract/Candidate", DoNotGenerateAcw=true)]
	public partial class Candidate : global::Java.Lang.Object {
		static IntPtr confidence_jfieldId;
		[Register ("confidence")]
		public double Confidence {
			get {
				if (confidence_jfieldId == IntPtr.Zero)
					confidence_jfieldId = JNIEnv.GetFieldID (class_ref, "confidence", "D");
				// A double comes back as a plain value, so no JNI reference is made or freed.
				return JNIEnv.GetDoubleField (Handle, confidence_jfieldId);
			}
		}

		static IntPtr personId_jfieldId;
		[Register ("personId")]
		public global::Java.Util.UUID PersonId {
			get {
				if (personId_jfieldId == IntPtr.Zero)
					personId_jfieldId = JNIEnv.GetFieldID (class_ref, "personId", "Ljava/util/UUID;");
				// Same read as CreatePersonResult.PersonId, but through Candidate's own field ID.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (JNIEnv.GetObjectField (Handle, personId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/microsoft/projectoxford/face/contract/Candidate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Candidate); }
		}

		/// <summary>
		/// Wraps an existing Java Candidate, such as one taken from IdentifyResult.Candidates.
		/// </summary>
		protected Candidate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
