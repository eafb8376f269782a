/*
 * Wraps an existing Java FaceServiceClient object so managed code can call it through
 * IFaceServiceClient. Each member converts its .NET arguments to JNI values, calls the Java method
 * with the same shape on the wrapped instance, and converts the result back. The constructor
 * checks the handle and keeps a global reference to the object's runtime class. Every member
 * resolves and caches its JNI method ID from that class on first use, so members need a finished
 * constructor and must not run after Dispose releases the reference. Beside each member sit a
 * static n_ callback and a lazily built delegate over it, which run the other way: they turn Java
 * handles into managed values, call the managed member, and return a JNI handle. Strings and
 * arrays built for a call are local references that the method deletes after the result is
 * wrapped, and array arguments are copied back in place once the call returns.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Util;
using Xamarin.Cognitive.Face.Droid.Contract;

namespace Xamarin.Cognitive.Face.Droid
{
	/// <summary>
	/// Binds this managed type to the Java interface name. DoNotGenerateAcw stops a Java callable
	/// wrapper from being produced for this class, so instances only wrap Java objects that already
	/// exist and never create a Java-side subclass of their own.
	/// </summary>
	[Register ("com/microsoft/projectoxford/face/FaceServiceClient", DoNotGenerateAcw = true)]
	internal class IFaceServiceClientInvoker : Java.Lang.Object, IFaceServiceClient
	{
		/// <summary>
		/// Class reference resolved once, when the type is first initialized, and shared by every
		/// instance; nothing here releases it. It is used only by Validate to test that an incoming
		/// handle implements the interface, never for method lookups, which go through class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/microsoft/projectoxford/face/FaceServiceClient");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, which can be an
		/// implementing class rather than the interface itself. Every id_ lookup below resolves
		/// against it, so it must be set before any member runs, and it becomes IntPtr.Zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reported to the Java.Lang.Object base as this peer's class; it returns the per-instance
		/// runtime class, the same reference used for the cached method IDs, and IntPtr.Zero once
		/// the instance has been disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker as the managed type that holds the
		/// class reference above.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IFaceServiceClientInvoker); }
		}

		/// <summary>
		/// Turns a raw handle into a managed IFaceServiceClient through Java.Lang.Object.GetObject,
		/// which finds or creates the peer. The transfer value decides whether the caller's
		/// reference is handed over to the returned object or stays with the caller.
		/// </summary>
		public static IFaceServiceClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IFaceServiceClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so a wrong handle is rejected before
		/// the base class takes ownership of it. Example: a handle to a plain java.lang.Object
		/// fails IsInstanceOf and throws InvalidCastException naming java.lang.Object and the
		/// expected interface; a matching handle comes back unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.microsoft.projectoxford.face.FaceServiceClient"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference, then zeroes the field so a second Dispose skips the
		/// delete rather than freeing the same reference twice. The base then releases the instance
		/// handle. Members must not be called afterwards, because their method lookups would then
		/// use a zero class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run inside the base call by the time this body starts, so
		/// base.Handle holds an accepted reference whose class can be queried.
		/// </summary>
		public IFaceServiceClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete Java class as a local reference, which
			// is valid only until the current JNI frame returns and cannot be kept in a field as
			// is.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			// Promoting it to a global reference lets lookups made in later calls, on any thread,
			// still use the class; Dispose is the matching release.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is not needed once the global one exists. Deleting it keeps the
			// thread's local reference table from gaining an entry for every invoker constructed.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for calls from Java into the stream overload of AddFaceToFaceList. It is
		/// static, so all invokers share one, and it stays null until its getter first runs.
		/// </summary>
		static Delegate cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Builds the delegate on first request by wrapping the n_ callback below through
		/// JNINativeWrapper.CreateDelegate, and returns the cached instance afterwards. The Func
		/// lists the JNIEnv pointer, the Java this, four argument handles and the returned handle:
		/// seven IntPtr in all.
		/// </summary>
		static Delegate GetAddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
		{
			if (cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
				cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
			return cb_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
		}

		/// <summary>
		/// Entry point for a call that arrives from Java. Every argument is read with DoNotTransfer
		/// because its reference still belongs to the Java caller. The InputStream is wrapped as a
		/// .NET Stream through InputStreamInvoker, and the managed result goes back as a new local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_imageStream, IntPtr native_userData, IntPtr native_targetFace)
		{
			// Finds the managed peer for the Java this. The call below goes through the interface,
			// so it reaches whatever managed implementation that peer is.
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var imageStream = InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			var targetFace = Java.Lang.Object.GetObject<FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a reference it receives as the method's return value;
			// the managed result object keeps its own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFaceToFaceList (faceListId, imageStream, userData, targetFace));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for this instance, filled on the first call. It is per instance because
		/// it is looked up from class_ref, the wrapped object's own class, rather than from the
		/// interface.
		/// </summary>
		IntPtr id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Call from managed code into Java: builds JNI arguments, calls the Java method on
		/// base.Handle, wraps the returned AddPersistedFaceResult, then frees the temporaries. The
		/// image is handed over through InputStreamAdapter, so Java reads it from the .NET Stream
		/// while the call runs.
		/// </summary>
		public unsafe AddPersistedFaceResult AddFaceToFaceList (string faceListId, Stream imageStream, string userData, FaceRectangle targetFace)
		{
			// The signature string picks the overload: String, InputStream, String and
			// FaceRectangle in, AddPersistedFaceResult out.
			if (id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
				id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "AddFaceToFaceList", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
			// Each string becomes a new local reference that this method owns and must delete once
			// the call returns.
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			// InputStreamAdapter exposes the .NET stream to Java as an InputStream and returns a
			// local reference to that adapter, deleted with the strings below.
			IntPtr native_imageStream = InputStreamAdapter.ToLocalJniHandle (imageStream);
			IntPtr native_userData = JNIEnv.NewString (userData);
			// One JValue slot per Java parameter, in declaration order. stackalloc keeps the
			// buffer on the stack for this call only.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_faceListId);
			__args [1] = new JValue (native_imageStream);
			__args [2] = new JValue (native_userData);
			// targetFace is already a Java-backed object, so its own handle goes into the slot and
			// no extra reference is created or deleted for it.
			__args [3] = new JValue (targetFace);
			// TransferLocalRef hands the returned local reference to the new managed wrapper,
			// which becomes responsible for releasing it.
			var __ret = Java.Lang.Object.GetObject<AddPersistedFaceResult> (JNIEnv.CallObjectMethod (base.Handle, id_AddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporaries are freed only after the call and the wrap, because Java may use
			// them until CallObjectMethod returns.
			JNIEnv.DeleteLocalRef (native_faceListId);
			JNIEnv.DeleteLocalRef (native_imageStream);
			JNIEnv.DeleteLocalRef (native_userData);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the URL overload of AddFacesToFaceList, which takes the image
		/// location as a string instead of a stream.
		/// </summary>
		static Delegate cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Created lazily like the stream version, with the same seven-IntPtr Func, since a Java
		/// String also arrives as a handle.
		/// </summary>
		static Delegate GetAddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
		{
			if (cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
				cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
			return cb_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
		}

		/// <summary>
		/// Same unwrapping as the stream callback, except the second argument is read as a Java
		/// String, so no stream wrapper is built.
		/// </summary>
		static IntPtr n_AddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_url, IntPtr native_userData, IntPtr native_targetFace)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			var targetFace = Java.Lang.Object.GetObject<FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddFacesToFaceList (faceListId, url, userData, targetFace));
			return __ret;
		}

		/// <summary>
		/// Separate method ID field for this overload: although the stream and URL overloads look
		/// alike, their signatures resolve to different method IDs.
		/// </summary>
		IntPtr id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// The image location travels as a plain Java String, so all three non-object arguments are
		/// strings and three local references are created and deleted around the call; targetFace
		/// goes in as its own handle.
		/// </summary>
		public unsafe AddPersistedFaceResult AddFacesToFaceList (string faceListId, string url, string userData, FaceRectangle targetFace)
		{
			// The signature must match the Java declaration exactly, return type included, or
			// GetMethodID cannot resolve it. Here the second parameter is java.lang.String, which
			// selects the URL form.
			if (id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
				id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addFacesToFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_faceListId);
			__args [1] = new JValue (native_url);
			__args [2] = new JValue (native_userData);
			__args [3] = new JValue (targetFace);
			// The AddPersistedFaceResult wrapper takes over the returned reference; the three
			// string temporaries are released in the next lines.
			var __ret = Java.Lang.Object.GetObject<AddPersistedFaceResult> (JNIEnv.CallObjectMethod (base.Handle, id_addFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_faceListId);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_userData);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the stream overload of AddPersonFace. It is kept apart from the URL
		/// overload's cache because the two n_ callbacks read their third argument differently.
		/// </summary>
		static Delegate cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Eight type arguments: JNIEnv, this, five parameter handles and the returned handle.
		/// </summary>
		static Delegate GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
		{
			if (cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
				cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
			return cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
		}

		/// <summary>
		/// personId arrives as a java.util.UUID handle and is wrapped as a UUID peer; the
		/// InputStream is wrapped for reading on the managed side, and targetFace as a
		/// FaceRectangle peer.
		/// </summary>
		static IntPtr n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_imageStream, IntPtr native_userData, IntPtr native_targetFace)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var imageStream = InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			var targetFace = Java.Lang.Object.GetObject<FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPersonFace (personGroupId, personId, imageStream, userData, targetFace));
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the InputStream form of addPersonFace, filled from class_ref on the
		/// first call from this instance.
		/// </summary>
		IntPtr id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Five Java parameters, so five JValue slots. personId and targetFace go in as their
		/// existing handles, while the group id, the stream and the user data each get a temporary
		/// local reference.
		/// </summary>
		public unsafe AddPersistedFaceResult AddPersonFace (string personGroupId, UUID personId, Stream imageStream, string userData, FaceRectangle targetFace)
		{
			if (id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
				id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_imageStream = InputStreamAdapter.ToLocalJniHandle (imageStream);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_personGroupId);
			// Slot order follows the signature: the UUID sits second, between the group id string
			// and the stream.
			__args [1] = new JValue (personId);
			__args [2] = new JValue (native_imageStream);
			__args [3] = new JValue (native_userData);
			__args [4] = new JValue (targetFace);
			// The result object takes ownership of the returned reference; the three temporaries
			// are deleted next, after Java has finished with them.
			var __ret = Java.Lang.Object.GetObject<AddPersistedFaceResult> (JNIEnv.CallObjectMethod (base.Handle, id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_imageStream);
			JNIEnv.DeleteLocalRef (native_userData);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the URL overload of AddPersonFace; it holds the same delegate shape
		/// as the stream form but points at a different callback.
		/// </summary>
		static Delegate cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		static Delegate GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler ()
		{
			if (cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == null)
				cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_);
			return cb_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;
		}

		/// <summary>
		/// Like the stream callback, except the third argument is read as a string, so
		/// personGroupId, url and userData are all copied into managed strings.
		/// </summary>
		static IntPtr n_AddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_url, IntPtr native_userData, IntPtr native_targetFace)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			var targetFace = Java.Lang.Object.GetObject<FaceRectangle> (native_targetFace, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPersonFace (personGroupId, personId, url, userData, targetFace));
			return __ret;
		}

		/// <summary>
		/// Method ID cache specific to the String-URL form of addPersonFace.
		/// </summary>
		IntPtr id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_;

		/// <summary>
		/// Both AddPersonFace overloads call the same Java method name; only the signature, with a
		/// String instead of an InputStream in the third position, chooses this one. Example:
		/// passing a URL string takes this path and never touches InputStreamAdapter.
		/// </summary>
		public unsafe AddPersistedFaceResult AddPersonFace (string personGroupId, UUID personId, string url, string userData, FaceRectangle targetFace)
		{
			if (id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ == IntPtr.Zero)
				id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_ = JNIEnv.GetMethodID (class_ref, "addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;");
			// Three string temporaries here instead of two strings and a stream adapter; all three
			// are deleted after the call.
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			__args [2] = new JValue (native_url);
			__args [3] = new JValue (native_userData);
			__args [4] = new JValue (targetFace);
			// The returned AddPersistedFaceResult is wrapped before the string references are
			// released.
			var __ret = Java.Lang.Object.GetObject<AddPersistedFaceResult> (JNIEnv.CallObjectMethod (base.Handle, id_addPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_userData);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for CreateFaceList. The delegate is an Action rather than a Func because
		/// the Java method returns void.
		/// </summary>
		static Delegate cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The Action type lists JNIEnv, this and three string handles, five IntPtr, with no return
		/// slot.
		/// </summary>
		static Delegate GetCreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Nothing is returned to Java: the three Java strings are copied into managed strings and
		/// the managed CreateFaceList runs only for its effect.
		/// </summary>
		static void n_CreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.CreateFaceList (faceListId, name, userData);
		}

		IntPtr id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Void call: CallVoidMethod is used, so there is no result to wrap, and the three string
		/// references are freed as soon as it returns.
		/// </summary>
		public unsafe void CreateFaceList (string faceListId, string name, string userData)
		{
			// Signature (String;String;String)V: three strings in, and V marks the void return.
			if (id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_faceListId);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_createFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_faceListId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for CreatePerson. Unlike the two create methods around it, this one
		/// returns an object, so a Func is cached.
		/// </summary>
		static Delegate cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetCreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the three strings, runs the managed CreatePerson, and hands the
		/// CreatePersonResult back as a local reference.
		/// </summary>
		static IntPtr n_CreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreatePerson (personGroupId, name, userData));
			return __ret;
		}

		IntPtr id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Returns a CreatePersonResult wrapped from the Java return value; the three string
		/// arguments are created before and deleted after the call.
		/// </summary>
		public unsafe CreatePersonResult CreatePerson (string personGroupId, string name, string userData)
		{
			if (id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createPerson", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/CreatePersonResult;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (native_userData);
			// The wrapper owns the returned reference, so the managed caller gets a peer object
			// rather than a raw handle.
			var __ret = Java.Lang.Object.GetObject<CreatePersonResult> (JNIEnv.CallObjectMethod (base.Handle, id_createPerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for CreatePersonGroup, another void method with three string arguments.
		/// </summary>
		static Delegate cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetCreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the CreateFaceList callback, forwarding to the managed CreatePersonGroup.
		/// </summary>
		static void n_CreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.CreatePersonGroup (personGroupId, name, userData);
		}

		IntPtr id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Three-string void call bound to the Java createPersonGroup method; its argument handling
		/// matches CreateFaceList.
		/// </summary>
		public unsafe void CreatePersonGroup (string personGroupId, string name, string userData)
		{
			if (id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createPersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_createPersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for DeleteFaceList; the Action takes only JNIEnv, this and one string
		/// handle.
		/// </summary>
		static Delegate cb_deleteFaceList_Ljava_lang_String_;

		static Delegate GetDeleteFaceList_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFaceList_Ljava_lang_String_ == null)
				cb_deleteFaceList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFaceList_Ljava_lang_String_);
			return cb_deleteFaceList_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the single list id and calls the managed DeleteFaceList; nothing is returned to
		/// Java.
		/// </summary>
		static void n_DeleteFaceList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFaceList (faceListId);
		}

		IntPtr id_deleteFaceList_Ljava_lang_String_;

		/// <summary>
		/// Single-string void call: one temporary string reference, created before and deleted
		/// after CallVoidMethod.
		/// </summary>
		public unsafe void DeleteFaceList (string faceListId)
		{
			if (id_deleteFaceList_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFaceList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFaceList", "(Ljava/lang/String;)V");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_faceListId);
			JNIEnv.CallVoidMethod (base.Handle, id_deleteFaceList_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_faceListId);
		}

		/// <summary>
		/// Delegate cache for DeleteFacesFromFaceList, which takes a string and a UUID.
		/// </summary>
		static Delegate cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;

		static Delegate GetDeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_Handler ()
		{
			if (cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ == null)
				cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_);
			return cb_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;
		}

		/// <summary>
		/// The face id comes in as a UUID peer wrapped without taking over Java's reference.
		/// </summary>
		static void n_DeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_persistedFaceId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var persistedFaceId = Java.Lang.Object.GetObject<UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFacesFromFaceList (faceListId, persistedFaceId);
		}

		IntPtr id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_;

		/// <summary>
		/// Only the list id needs a temporary reference. persistedFaceId already carries a Java
		/// handle, so nothing else is deleted afterwards.
		/// </summary>
		public unsafe void DeleteFacesFromFaceList (string faceListId, UUID persistedFaceId)
		{
			if (id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
				id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deleteFacesFromFaceList", "(Ljava/lang/String;Ljava/util/UUID;)V");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_faceListId);
			__args [1] = new JValue (persistedFaceId);
			JNIEnv.CallVoidMethod (base.Handle, id_deleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_, __args);
			JNIEnv.DeleteLocalRef (native_faceListId);
		}

		/// <summary>
		/// Delegate cache for DeletePerson, with the same string-plus-UUID callback shape as
		/// DeleteFacesFromFaceList.
		/// </summary>
		static Delegate cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_;

		static Delegate GetDeletePerson_Ljava_lang_String_Ljava_util_UUID_Handler ()
		{
			if (cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_ == null)
				cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeletePerson_Ljava_lang_String_Ljava_util_UUID_);
			return cb_deletePerson_Ljava_lang_String_Ljava_util_UUID_;
		}

		/// <summary>
		/// Unwraps the group id string and the person UUID, then calls the managed DeletePerson.
		/// </summary>
		static void n_DeletePerson_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			__this.DeletePerson (personGroupId, personId);
		}

		IntPtr id_deletePerson_Ljava_lang_String_Ljava_util_UUID_;

		/// <summary>
		/// A string plus a UUID: only the string is converted and released, and the UUID goes in as
		/// its existing handle.
		/// </summary>
		public unsafe void DeletePerson (string personGroupId, UUID personId)
		{
			if (id_deletePerson_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
				id_deletePerson_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deletePerson", "(Ljava/lang/String;Ljava/util/UUID;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			JNIEnv.CallVoidMethod (base.Handle, id_deletePerson_Ljava_lang_String_Ljava_util_UUID_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
		}

		/// <summary>
		/// Delegate cache for DeletePersonFace, which takes one string and two UUIDs.
		/// </summary>
		static Delegate cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

		static Delegate GetDeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler ()
		{
			if (cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == null)
				cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_);
			return cb_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Three arguments from Java: one string and two UUID handles, each wrapped with
		/// DoNotTransfer so Java keeps its references.
		/// </summary>
		static void n_DeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var persistedFaceId = Java.Lang.Object.GetObject<UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
			__this.DeletePersonFace (personGroupId, personId, persistedFaceId);
		}

		IntPtr id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

		/// <summary>
		/// Slots one and two hold the two UUID handles directly; the group id string is the only
		/// temporary.
		/// </summary>
		public unsafe void DeletePersonFace (string personGroupId, UUID personId, UUID persistedFaceId)
		{
			if (id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
				id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "deletePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			__args [2] = new JValue (persistedFaceId);
			JNIEnv.CallVoidMethod (base.Handle, id_deletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
		}

		/// <summary>
		/// Delegate cache for DeletePersonGroup, with a single string argument.
		/// </summary>
		static Delegate cb_deletePersonGroup_Ljava_lang_String_;

		static Delegate GetDeletePersonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_deletePersonGroup_Ljava_lang_String_ == null)
				cb_deletePersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeletePersonGroup_Ljava_lang_String_);
			return cb_deletePersonGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the group id and calls the managed DeletePersonGroup.
		/// </summary>
		static void n_DeletePersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			__this.DeletePersonGroup (personGroupId);
		}

		IntPtr id_deletePersonGroup_Ljava_lang_String_;

		/// <summary>
		/// One string in, void out; the string reference is deleted right after the call.
		/// </summary>
		public unsafe void DeletePersonGroup (string personGroupId)
		{
			if (id_deletePersonGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_deletePersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deletePersonGroup", "(Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			JNIEnv.CallVoidMethod (base.Handle, id_deletePersonGroup_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
		}

		/// <summary>
		/// Delegate cache for the stream overload of Detect. In the name, ZZ is JNI shorthand for
		/// two boolean parameters and array marks the attribute array.
		/// </summary>
		static Delegate cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

		/// <summary>
		/// The Func carries the two flags as bool: JNI booleans reach managed code as values, not
		/// handles.
		/// </summary>
		static Delegate GetDetect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler ()
		{
			if (cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == null)
				cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_Detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_);
			return cb_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
		}

		/// <summary>
		/// Converts the attribute array into a managed FaceServiceClientFaceAttributeType[], calls
		/// Detect, and turns the Face[] result into a new Java array for the caller.
		/// </summary>
		static IntPtr n_Detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageStream, bool returnFaceId, bool returnFaceLandmarks, IntPtr native_returnFaceAttributes)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var imageStream = InputStreamInvoker.FromJniHandle (native_imageStream, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java array, so changes to this copy do not
			// reach Java unless they are copied back.
			var returnFaceAttributes = (FaceServiceClientFaceAttributeType[]) JNIEnv.GetArray (native_returnFaceAttributes, JniHandleOwnership.DoNotTransfer, typeof (FaceServiceClientFaceAttributeType));
			// NewArray creates the Java array of Face objects that becomes this callback's return
			// value.
			IntPtr __ret = JNIEnv.NewArray<Contract.Face> (__this.Detect (imageStream, returnFaceId, returnFaceLandmarks, returnFaceAttributes));
			// Writes the managed array back into the caller's Java array, so an element changed by
			// the managed Detect is seen by the Java caller. Skipped when the managed array is
			// null.
			if (returnFaceAttributes != null)
				JNIEnv.CopyArray<FaceServiceClientFaceAttributeType> (returnFaceAttributes, native_returnFaceAttributes);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the InputStream form of detect.
		/// </summary>
		IntPtr id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

		/// <summary>
		/// Call into Java: the stream goes through InputStreamAdapter, the attribute list becomes a
		/// Java array, and the returned Java array of Face objects becomes a managed
		/// Contract.Face[].
		/// </summary>
		public unsafe Contract.Face[] Detect (Stream imageStream, bool returnFaceId, bool returnFaceLandmarks, FaceServiceClientFaceAttributeType[] returnFaceAttributes)
		{
			// Signature reading: (InputStream, boolean, boolean, FaceAttributeType[]) returning
			// Face[]. The $ marks FaceAttributeType as a nested type of FaceServiceClient and [
			// marks an array.
			if (id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == IntPtr.Zero)
				id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNIEnv.GetMethodID (class_ref, "detect", "(Ljava/io/InputStream;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;");
			IntPtr native_imageStream = InputStreamAdapter.ToLocalJniHandle (imageStream);
			// Builds a Java array with one element per managed attribute; two requested attributes
			// give a two-element array holding the handles of those two attribute objects.
			IntPtr native_returnFaceAttributes = JNIEnv.NewArray<FaceServiceClientFaceAttributeType> (returnFaceAttributes);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_imageStream);
			// The flags go straight into JValue slots; only reference types need temporary
			// handles.
			__args [1] = new JValue (returnFaceId);
			__args [2] = new JValue (returnFaceLandmarks);
			__args [3] = new JValue (native_returnFaceAttributes);
			// GetArray takes ownership of the returned array reference while it builds the managed
			// Contract.Face[].
			var __ret = (Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_detect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_, __args), JniHandleOwnership.TransferLocalRef, typeof (Contract.Face));
			// The stream adapter is released right away, since nothing is copied back from it.
			JNIEnv.DeleteLocalRef (native_imageStream);
			// The copy-back runs the opposite way from the callback: the Java array's contents
			// overwrite the managed array's elements. With two attributes, both managed slots are
			// refreshed from the two Java slots.
			if (returnFaceAttributes != null) {
				JNIEnv.CopyArray<FaceServiceClientFaceAttributeType> (native_returnFaceAttributes, returnFaceAttributes);
				// The array reference is deleted only inside this branch, after the copy-back,
				// because the copy reads from it.
				JNIEnv.DeleteLocalRef (native_returnFaceAttributes);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the URL overload of Detect, with the same flag and array layout as
		/// the stream form.
		/// </summary>
		static Delegate cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

		static Delegate GetDetect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler ()
		{
			if (cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == null)
				cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_Detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_);
			return cb_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;
		}

		/// <summary>
		/// Same as the stream callback, but the image source is a Java String read into a managed
		/// string.
		/// </summary>
		static IntPtr n_Detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, bool returnFaceId, bool returnFaceLandmarks, IntPtr native_returnFaceAttributes)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var returnFaceAttributes = (FaceServiceClientFaceAttributeType[]) JNIEnv.GetArray (native_returnFaceAttributes, JniHandleOwnership.DoNotTransfer, typeof (FaceServiceClientFaceAttributeType));
			IntPtr __ret = JNIEnv.NewArray<Contract.Face> (__this.Detect (url, returnFaceId, returnFaceLandmarks, returnFaceAttributes));
			if (returnFaceAttributes != null)
				JNIEnv.CopyArray<FaceServiceClientFaceAttributeType> (returnFaceAttributes, native_returnFaceAttributes);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the String form of detect.
		/// </summary>
		IntPtr id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_;

		/// <summary>
		/// URL overload: the flags and attribute array are handled the same way; only the first
		/// argument differs, a string reference instead of a stream adapter.
		/// </summary>
		public unsafe Contract.Face[] Detect (string url, bool returnFaceId, bool returnFaceLandmarks, FaceServiceClientFaceAttributeType[] returnFaceAttributes)
		{
			if (id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ == IntPtr.Zero)
				id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_ = JNIEnv.GetMethodID (class_ref, "detect", "(Ljava/lang/String;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;");
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_returnFaceAttributes = JNIEnv.NewArray<FaceServiceClientFaceAttributeType> (returnFaceAttributes);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_url);
			__args [1] = new JValue (returnFaceId);
			__args [2] = new JValue (returnFaceLandmarks);
			__args [3] = new JValue (native_returnFaceAttributes);
			var __ret = (Contract.Face[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_detect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_, __args), JniHandleOwnership.TransferLocalRef, typeof (Contract.Face));
			// The URL string is released unconditionally, before the array handling, since it has
			// no copy-back step.
			JNIEnv.DeleteLocalRef (native_url);
			if (returnFaceAttributes != null) {
				JNIEnv.CopyArray<FaceServiceClientFaceAttributeType> (native_returnFaceAttributes, returnFaceAttributes);
				JNIEnv.DeleteLocalRef (native_returnFaceAttributes);
			}
			return __ret;
		}

		static Delegate cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;

		static Delegate GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_IHandler ()
		{
			if (cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I == null)
				cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_I);
			return cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;
		}

		/// <summary>
		/// maxNumOfCandidatesReturned arrives as a plain int, and the SimilarPersistedFace[] result
		/// is turned into a new Java array for the caller.
		/// </summary>
		static IntPtr n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceListId, int maxNumOfCandidatesReturned)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId = Java.Lang.Object.GetObject<UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<SimilarPersistedFace> (__this.FindSimilar (faceId, faceListId, maxNumOfCandidatesReturned));
			return __ret;
		}

		IntPtr id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I;

		/// <summary>
		/// Searches against a face list: faceId goes in as its handle, the list id as a temporary
		/// string, and the count as an int. For example, 5 reaches Java as the int 5; no range
		/// check happens here.
		/// </summary>
		public unsafe SimilarPersistedFace[] FindSimilar (UUID faceId, string faceListId, int maxNumOfCandidatesReturned)
		{
			if (id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I == IntPtr.Zero)
				id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (faceId);
			__args [1] = new JValue (native_faceListId);
			__args [2] = new JValue (maxNumOfCandidatesReturned);
			// The returned Java array of SimilarPersistedFace is converted into a managed array,
			// and its reference is released as part of that.
			var __ret = (SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_findSimilar_Ljava_util_UUID_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (SimilarPersistedFace));
			JNIEnv.DeleteLocalRef (native_faceListId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the face-list FindSimilar overload that also takes a match mode.
		/// </summary>
		static Delegate cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

		static Delegate GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler ()
		{
			if (cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == null)
				cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_);
			return cb_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
		}

		/// <summary>
		/// The match mode arrives as a Java object handle and is wrapped as a
		/// FaceServiceClientFindSimilarMatchMode peer.
		/// </summary>
		static IntPtr n_FindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceListId, int maxNumOfCandidatesReturned, IntPtr native_mode)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId = Java.Lang.Object.GetObject<UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var mode = Java.Lang.Object.GetObject<FaceServiceClientFindSimilarMatchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<SimilarPersistedFace> (__this.FindSimilar (faceId, faceListId, maxNumOfCandidatesReturned, mode));
			return __ret;
		}

		IntPtr id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

		/// <summary>
		/// Adds a fourth parameter, the match mode, passed as the handle of its Java object;
		/// otherwise the same as the three-argument face-list overload.
		/// </summary>
		public unsafe SimilarPersistedFace[] FindSimilar (UUID faceId, string faceListId, int maxNumOfCandidatesReturned, FaceServiceClientFindSimilarMatchMode mode)
		{
			// The signature ends with the nested FindSimilarMatchMode type, which separates this
			// overload from the one without a mode.
			if (id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == IntPtr.Zero)
				id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;Ljava/lang/String;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (faceId);
			__args [1] = new JValue (native_faceListId);
			__args [2] = new JValue (maxNumOfCandidatesReturned);
			__args [3] = new JValue (mode);
			var __ret = (SimilarPersistedFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_findSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (SimilarPersistedFace));
			JNIEnv.DeleteLocalRef (native_faceListId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the FindSimilar overload that compares against an explicit array of
		/// face ids instead of a face list.
		/// </summary>
		static Delegate cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;

		static Delegate GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_IHandler ()
		{
			if (cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I == null)
				cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I);
			return cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;
		}

		/// <summary>
		/// Converts the UUID array to a managed UUID[], calls FindSimilar, then writes the managed
		/// elements back into the Java array.
		/// </summary>
		static IntPtr n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceIds, int maxNumOfCandidatesReturned)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId = Java.Lang.Object.GetObject<UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
			var faceIds = (UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (UUID));
			IntPtr __ret = JNIEnv.NewArray<SimilarFace> (__this.FindSimilar (faceId, faceIds, maxNumOfCandidatesReturned));
			if (faceIds != null)
				JNIEnv.CopyArray<UUID> (faceIds, native_faceIds);
			return __ret;
		}

		IntPtr id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I;

		/// <summary>
		/// Returns SimilarFace rather than SimilarPersistedFace. The candidates come as a UUID
		/// array, which is built into a temporary Java array for the call.
		/// </summary>
		public unsafe SimilarFace[] FindSimilar (UUID faceId, UUID[] faceIds, int maxNumOfCandidatesReturned)
		{
			if (id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I == IntPtr.Zero)
				id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;");
			// One Java element per managed UUID: a three-id input gives a three-element Java array
			// of those UUID handles.
			IntPtr native_faceIds = JNIEnv.NewArray<UUID> (faceIds);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (faceId);
			__args [1] = new JValue (native_faceIds);
			__args [2] = new JValue (maxNumOfCandidatesReturned);
			var __ret = (SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_I, __args), JniHandleOwnership.TransferLocalRef, typeof (SimilarFace));
			// After the call the Java array is copied back into faceIds and only then deleted, so
			// the managed array holds the Java array's final contents; nothing is copied when
			// faceIds is null.
			if (faceIds != null) {
				JNIEnv.CopyArray<UUID> (native_faceIds, faceIds);
				JNIEnv.DeleteLocalRef (native_faceIds);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the array overload of FindSimilar that takes a match mode.
		/// </summary>
		static Delegate cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

		static Delegate GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler ()
		{
			if (cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == null)
				cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_);
			return cb_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;
		}

		/// <summary>
		/// Combines the two previous callbacks: a UUID array with copy-back plus a wrapped match
		/// mode.
		/// </summary>
		static IntPtr n_FindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_faceIds, int maxNumOfCandidatesReturned, IntPtr native_mode)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId = Java.Lang.Object.GetObject<UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
			var faceIds = (UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (UUID));
			var mode = Java.Lang.Object.GetObject<FaceServiceClientFindSimilarMatchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<SimilarFace> (__this.FindSimilar (faceId, faceIds, maxNumOfCandidatesReturned, mode));
			if (faceIds != null)
				JNIEnv.CopyArray<UUID> (faceIds, native_faceIds);
			return __ret;
		}

		IntPtr id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_;

		/// <summary>
		/// Array overload with a match mode: four slots, with the mode's handle last, as in the
		/// signature.
		/// </summary>
		public unsafe SimilarFace[] FindSimilar (UUID faceId, UUID[] faceIds, int maxNumOfCandidatesReturned, FaceServiceClientFindSimilarMatchMode mode)
		{
			if (id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ == IntPtr.Zero)
				id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_ = JNIEnv.GetMethodID (class_ref, "findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;");
			IntPtr native_faceIds = JNIEnv.NewArray<UUID> (faceIds);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (faceId);
			__args [1] = new JValue (native_faceIds);
			__args [2] = new JValue (maxNumOfCandidatesReturned);
			__args [3] = new JValue (mode);
			// Converts the returned SimilarFace array before the face-id array is copied back and
			// released.
			var __ret = (SimilarFace[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_findSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_, __args), JniHandleOwnership.TransferLocalRef, typeof (SimilarFace));
			if (faceIds != null) {
				JNIEnv.CopyArray<UUID> (native_faceIds, faceIds);
				JNIEnv.DeleteLocalRef (native_faceIds);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for GetFaceList, one string in and one object out.
		/// </summary>
		static Delegate cb_getFaceList_Ljava_lang_String_;

		static Delegate GetGetFaceList_Ljava_lang_String_Handler ()
		{
			if (cb_getFaceList_Ljava_lang_String_ == null)
				cb_getFaceList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFaceList_Ljava_lang_String_);
			return cb_getFaceList_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed FaceList to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFaceList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFaceList (faceListId));
			return __ret;
		}

		IntPtr id_getFaceList_Ljava_lang_String_;

		/// <summary>
		/// Fetches one face list by id. The returned Java object is wrapped as FaceList, which then
		/// owns the reference.
		/// </summary>
		public unsafe FaceList GetFaceList (string faceListId)
		{
			if (id_getFaceList_Ljava_lang_String_ == IntPtr.Zero)
				id_getFaceList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFaceList", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/FaceList;");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_faceListId);
			var __ret = Java.Lang.Object.GetObject<FaceList> (JNIEnv.CallObjectMethod (base.Handle, id_getFaceList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_faceListId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for GetPerson, keyed by a group id and a person UUID.
		/// </summary>
		static Delegate cb_getPerson_Ljava_lang_String_Ljava_util_UUID_;

		static Delegate GetGetPerson_Ljava_lang_String_Ljava_util_UUID_Handler ()
		{
			if (cb_getPerson_Ljava_lang_String_Ljava_util_UUID_ == null)
				cb_getPerson_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPerson_Ljava_lang_String_Ljava_util_UUID_);
			return cb_getPerson_Ljava_lang_String_Ljava_util_UUID_;
		}

		/// <summary>
		/// Unwraps the string and UUID, then returns the managed Person as a local reference.
		/// </summary>
		static IntPtr n_GetPerson_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPerson (personGroupId, personId));
			return __ret;
		}

		IntPtr id_getPerson_Ljava_lang_String_Ljava_util_UUID_;

		/// <summary>
		/// A string group id plus a UUID person id: only the string needs creating and deleting.
		/// </summary>
		public unsafe Person GetPerson (string personGroupId, UUID personId)
		{
			if (id_getPerson_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
				id_getPerson_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "getPerson", "(Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			var __ret = Java.Lang.Object.GetObject<Person> (JNIEnv.CallObjectMethod (base.Handle, id_getPerson_Ljava_lang_String_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for GetPersonFace, which takes a three-part key.
		/// </summary>
		static Delegate cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

		static Delegate GetGetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler ()
		{
			if (cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == null)
				cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_);
			return cb_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Reads one string and two UUIDs and returns the managed PersonFace as a local reference.
		/// </summary>
		static IntPtr n_GetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var persistedFaceId = Java.Lang.Object.GetObject<UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPersonFace (personGroupId, personId, persistedFaceId));
			return __ret;
		}

		IntPtr id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_;

		/// <summary>
		/// The three-part key is passed as group id, person id and persisted face id, in the order
		/// the signature requires.
		/// </summary>
		public unsafe PersonFace GetPersonFace (string personGroupId, UUID personId, UUID persistedFaceId)
		{
			if (id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
				id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "getPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/PersonFace;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			__args [2] = new JValue (persistedFaceId);
			var __ret = Java.Lang.Object.GetObject<PersonFace> (JNIEnv.CallObjectMethod (base.Handle, id_getPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for GetPersonGroup.
		/// </summary>
		static Delegate cb_getPersonGroup_Ljava_lang_String_;

		static Delegate GetGetPersonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getPersonGroup_Ljava_lang_String_ == null)
				cb_getPersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonGroup_Ljava_lang_String_);
			return cb_getPersonGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string lookup from Java into the managed GetPersonGroup.
		/// </summary>
		static IntPtr n_GetPersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPersonGroup (personGroupId));
			return __ret;
		}

		IntPtr id_getPersonGroup_Ljava_lang_String_;

		/// <summary>
		/// Single-string lookup that returns a PersonGroup wrapper owning the returned reference.
		/// </summary>
		public unsafe PersonGroup GetPersonGroup (string personGroupId)
		{
			if (id_getPersonGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getPersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersonGroup", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			var __ret = Java.Lang.Object.GetObject<PersonGroup> (JNIEnv.CallObjectMethod (base.Handle, id_getPersonGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for GetPersonGroupTrainingStatus.
		/// </summary>
		static Delegate cb_getPersonGroupTrainingStatus_Ljava_lang_String_;

		static Delegate GetGetPersonGroupTrainingStatus_Ljava_lang_String_Handler ()
		{
			if (cb_getPersonGroupTrainingStatus_Ljava_lang_String_ == null)
				cb_getPersonGroupTrainingStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersonGroupTrainingStatus_Ljava_lang_String_);
			return cb_getPersonGroupTrainingStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the group id and returns the managed TrainingStatus to Java.
		/// </summary>
		static IntPtr n_GetPersonGroupTrainingStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPersonGroupTrainingStatus (personGroupId));
			return __ret;
		}

		IntPtr id_getPersonGroupTrainingStatus_Ljava_lang_String_;

		/// <summary>
		/// Same single-string shape, but the Java method returns a TrainingStatus object, which is
		/// wrapped here.
		/// </summary>
		public unsafe TrainingStatus GetPersonGroupTrainingStatus (string personGroupId)
		{
			if (id_getPersonGroupTrainingStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_getPersonGroupTrainingStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersonGroupTrainingStatus", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/TrainingStatus;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			var __ret = Java.Lang.Object.GetObject<TrainingStatus> (JNIEnv.CallObjectMethod (base.Handle, id_getPersonGroupTrainingStatus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the parameterless GetPersonGroups; its Func has only JNIEnv, this and
		/// the result.
		/// </summary>
		static Delegate cb_getPersonGroups;

		static Delegate GetGetPersonGroupsHandler ()
		{
			if (cb_getPersonGroups == null)
				cb_getPersonGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersonGroups);
			return cb_getPersonGroups;
		}

		/// <summary>
		/// With no arguments to unwrap, the callback resolves the peer and turns its PersonGroup[]
		/// into a new Java array.
		/// </summary>
		static IntPtr n_GetPersonGroups (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<PersonGroup> (__this.GetPersonGroups ());
		}

		IntPtr id_getPersonGroups;

		/// <summary>
		/// Not marked unsafe: with no parameters there is no JValue buffer, so the argument-free
		/// CallObjectMethod overload is used.
		/// </summary>
		public PersonGroup[] GetPersonGroups ()
		{
			if (id_getPersonGroups == IntPtr.Zero)
				id_getPersonGroups = JNIEnv.GetMethodID (class_ref, "getPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			// The call, the conversion to PersonGroup[] and the release of the returned array
			// reference all happen in one expression.
			return (PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_getPersonGroups), JniHandleOwnership.TransferLocalRef, typeof (PersonGroup));
		}

		/// <summary>
		/// Delegate cache for GetPersons, which takes a group id.
		/// </summary>
		static Delegate cb_getPersons_Ljava_lang_String_;

		static Delegate GetGetPersons_Ljava_lang_String_Handler ()
		{
			if (cb_getPersons_Ljava_lang_String_ == null)
				cb_getPersons_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPersons_Ljava_lang_String_);
			return cb_getPersons_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the group id and returns the managed Person[] as a new Java array.
		/// </summary>
		static IntPtr n_GetPersons_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<Person> (__this.GetPersons (personGroupId));
			return __ret;
		}

		IntPtr id_getPersons_Ljava_lang_String_;

		/// <summary>
		/// Returns the Persons the Java method yields for the group, as a managed array built from
		/// the returned Java array.
		/// </summary>
		public unsafe Person[] GetPersons (string personGroupId)
		{
			if (id_getPersons_Ljava_lang_String_ == IntPtr.Zero)
				id_getPersons_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			var __ret = (Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_getPersons_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (Person));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Group, whose only argument is an array of face ids.
		/// </summary>
		static Delegate cb_group_arrayLjava_util_UUID_;

		static Delegate GetGroup_arrayLjava_util_UUID_Handler ()
		{
			if (cb_group_arrayLjava_util_UUID_ == null)
				cb_group_arrayLjava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Group_arrayLjava_util_UUID_);
			return cb_group_arrayLjava_util_UUID_;
		}

		/// <summary>
		/// Array in, single object out: the UUID array is copied back into Java after the managed
		/// call, and the GroupResult goes back as a local reference.
		/// </summary>
		static IntPtr n_Group_arrayLjava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceIds)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceIds = (UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (UUID));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Group (faceIds));
			if (faceIds != null)
				JNIEnv.CopyArray<UUID> (faceIds, native_faceIds);
			return __ret;
		}

		IntPtr id_group_arrayLjava_util_UUID_;

		/// <summary>
		/// Converts faceIds to a Java array, calls group, wraps the GroupResult, then copies the
		/// Java array back into faceIds before deleting it.
		/// </summary>
		public unsafe GroupResult Group (UUID[] faceIds)
		{
			if (id_group_arrayLjava_util_UUID_ == IntPtr.Zero)
				id_group_arrayLjava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "group", "([Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/GroupResult;");
			IntPtr native_faceIds = JNIEnv.NewArray<UUID> (faceIds);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_faceIds);
			var __ret = Java.Lang.Object.GetObject<GroupResult> (JNIEnv.CallObjectMethod (base.Handle, id_group_arrayLjava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
			// Skipped when faceIds is null. Otherwise the temporary array is first read for the
			// copy-back and then released.
			if (faceIds != null) {
				JNIEnv.CopyArray<UUID> (native_faceIds, faceIds);
				JNIEnv.DeleteLocalRef (native_faceIds);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Identity overload that takes a confidence threshold; F in the
		/// name is JNI shorthand for float.
		/// </summary>
		static Delegate cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;

		static Delegate GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_FIHandler ()
		{
			if (cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI == null)
				cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, int, IntPtr>) n_Identity_Ljava_lang_String_arrayLjava_util_UUID_FI);
			return cb_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;
		}

		/// <summary>
		/// The float threshold and int count arrive as values; the face id array makes a round trip
		/// through a managed copy, as in the other array callbacks.
		/// </summary>
		static IntPtr n_Identity_Ljava_lang_String_arrayLjava_util_UUID_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var faceIds = (UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (UUID));
			IntPtr __ret = JNIEnv.NewArray<IdentifyResult> (__this.Identity (personGroupId, faceIds, confidenceThreshold, maxNumOfCandidatesReturned));
			if (faceIds != null)
				JNIEnv.CopyArray<UUID> (faceIds, native_faceIds);
			return __ret;
		}

		IntPtr id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI;

		/// <summary>
		/// Four slots: group id string, face id array, float threshold and int limit. Example: 0.5f
		/// and 1 go into the last two slots as a JNI float and int without conversion.
		/// </summary>
		public unsafe IdentifyResult[] Identity (string personGroupId, UUID[] faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned)
		{
			if (id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI == IntPtr.Zero)
				id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI = JNIEnv.GetMethodID (class_ref, "identity", "(Ljava/lang/String;[Ljava/util/UUID;FI)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_faceIds = JNIEnv.NewArray<UUID> (faceIds);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_faceIds);
			// The float JValue constructor matches the F in the signature.
			__args [2] = new JValue (confidenceThreshold);
			__args [3] = new JValue (maxNumOfCandidatesReturned);
			var __ret = (IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_identity_Ljava_lang_String_arrayLjava_util_UUID_FI, __args), JniHandleOwnership.TransferLocalRef, typeof (IdentifyResult));
			// The string is released first; the array is released only after its copy-back below.
			JNIEnv.DeleteLocalRef (native_personGroupId);
			if (faceIds != null) {
				JNIEnv.CopyArray<UUID> (native_faceIds, faceIds);
				JNIEnv.DeleteLocalRef (native_faceIds);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Identity overload without a threshold.
		/// </summary>
		static Delegate cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I;

		static Delegate GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_IHandler ()
		{
			if (cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I == null)
				cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Identity_Ljava_lang_String_arrayLjava_util_UUID_I);
			return cb_identity_Ljava_lang_String_arrayLjava_util_UUID_I;
		}

		/// <summary>
		/// Like the threshold callback minus the float: group id, face id array with copy-back, and
		/// an int count.
		/// </summary>
		static IntPtr n_Identity_Ljava_lang_String_arrayLjava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_faceIds, int maxNumOfCandidatesReturned)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var faceIds = (UUID[]) JNIEnv.GetArray (native_faceIds, JniHandleOwnership.DoNotTransfer, typeof (UUID));
			IntPtr __ret = JNIEnv.NewArray<IdentifyResult> (__this.Identity (personGroupId, faceIds, maxNumOfCandidatesReturned));
			if (faceIds != null)
				JNIEnv.CopyArray<UUID> (faceIds, native_faceIds);
			return __ret;
		}

		IntPtr id_identity_Ljava_lang_String_arrayLjava_util_UUID_I;

		/// <summary>
		/// Overload without a threshold: three slots, with the count last, as in (String, UUID[],
		/// int).
		/// </summary>
		public unsafe IdentifyResult[] Identity (string personGroupId, UUID[] faceIds, int maxNumOfCandidatesReturned)
		{
			if (id_identity_Ljava_lang_String_arrayLjava_util_UUID_I == IntPtr.Zero)
				id_identity_Ljava_lang_String_arrayLjava_util_UUID_I = JNIEnv.GetMethodID (class_ref, "identity", "(Ljava/lang/String;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_faceIds = JNIEnv.NewArray<UUID> (faceIds);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_faceIds);
			__args [2] = new JValue (maxNumOfCandidatesReturned);
			var __ret = (IdentifyResult[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_identity_Ljava_lang_String_arrayLjava_util_UUID_I, __args), JniHandleOwnership.TransferLocalRef, typeof (IdentifyResult));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			// The face id array is refreshed from Java and then deleted, only when the caller
			// passed one.
			if (faceIds != null) {
				JNIEnv.CopyArray<UUID> (native_faceIds, faceIds);
				JNIEnv.DeleteLocalRef (native_faceIds);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the parameterless ListFaceLists.
		/// </summary>
		static Delegate cb_listFaceLists;

		static Delegate GetListFaceListsHandler ()
		{
			if (cb_listFaceLists == null)
				cb_listFaceLists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListFaceLists);
			return cb_listFaceLists;
		}

		/// <summary>
		/// Converts the managed FaceListMetadata[] into a new Java array with no arguments to
		/// unwrap.
		/// </summary>
		static IntPtr n_ListFaceLists (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<FaceListMetadata> (__this.ListFaceLists ());
		}

		IntPtr id_listFaceLists;

		/// <summary>
		/// Parameterless call that returns FaceListMetadata[], converted from the Java array in one
		/// step.
		/// </summary>
		public FaceListMetadata[] ListFaceLists ()
		{
			if (id_listFaceLists == IntPtr.Zero)
				id_listFaceLists = JNIEnv.GetMethodID (class_ref, "listFaceLists", "()[Lcom/microsoft/projectoxford/face/contract/FaceListMetadata;");
			return (FaceListMetadata[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listFaceLists), JniHandleOwnership.TransferLocalRef, typeof (FaceListMetadata));
		}

		/// <summary>
		/// Delegate cache for the parameterless ListPersonGroups.
		/// </summary>
		static Delegate cb_listPersonGroups;

		static Delegate GetListPersonGroupsHandler ()
		{
			if (cb_listPersonGroups == null)
				cb_listPersonGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListPersonGroups);
			return cb_listPersonGroups;
		}

		/// <summary>
		/// Returns the managed PersonGroup[] to Java as a new array.
		/// </summary>
		static IntPtr n_ListPersonGroups (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<PersonGroup> (__this.ListPersonGroups ());
		}

		IntPtr id_listPersonGroups;

		/// <summary>
		/// Parameterless form of ListPersonGroups; the overloads that follow add a count, a start
		/// string, or both, each with its own method ID.
		/// </summary>
		public PersonGroup[] ListPersonGroups ()
		{
			if (id_listPersonGroups == IntPtr.Zero)
				id_listPersonGroups = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			return (PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersonGroups), JniHandleOwnership.TransferLocalRef, typeof (PersonGroup));
		}

		/// <summary>
		/// Delegate cache for the int-only overload; the _I suffix is the JNI int code.
		/// </summary>
		static Delegate cb_listPersonGroups_I;

		static Delegate GetListPersonGroups_IHandler ()
		{
			if (cb_listPersonGroups_I == null)
				cb_listPersonGroups_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ListPersonGroups_I);
			return cb_listPersonGroups_I;
		}

		/// <summary>
		/// top arrives as an int value and is forwarded unchanged to the managed ListPersonGroups.
		/// </summary>
		static IntPtr n_ListPersonGroups_I (IntPtr jnienv, IntPtr native__this, int top)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<PersonGroup> (__this.ListPersonGroups (top));
		}

		IntPtr id_listPersonGroups_I;

		/// <summary>
		/// Passes top as a JNI int with no string temporaries, so nothing needs deleting
		/// afterwards.
		/// </summary>
		public unsafe PersonGroup[] ListPersonGroups (int top)
		{
			if (id_listPersonGroups_I == IntPtr.Zero)
				id_listPersonGroups_I = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (top);
			return (PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersonGroups_I, __args), JniHandleOwnership.TransferLocalRef, typeof (PersonGroup));
		}

		/// <summary>
		/// Delegate cache for the start-only ListPersonGroups overload.
		/// </summary>
		static Delegate cb_listPersonGroups_Ljava_lang_String_;

		static Delegate GetListPersonGroups_Ljava_lang_String_Handler ()
		{
			if (cb_listPersonGroups_Ljava_lang_String_ == null)
				cb_listPersonGroups_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersonGroups_Ljava_lang_String_);
			return cb_listPersonGroups_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads start as a managed string and returns the PersonGroup[] result as a new Java
		/// array.
		/// </summary>
		static IntPtr n_ListPersonGroups_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var start = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<PersonGroup> (__this.ListPersonGroups (start));
			return __ret;
		}

		IntPtr id_listPersonGroups_Ljava_lang_String_;

		/// <summary>
		/// Start-only overload: start becomes a temporary string reference, released after the
		/// array is converted.
		/// </summary>
		public unsafe PersonGroup[] ListPersonGroups (string start)
		{
			if (id_listPersonGroups_Ljava_lang_String_ == IntPtr.Zero)
				id_listPersonGroups_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			IntPtr native_start = JNIEnv.NewString (start);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_start);
			var __ret = (PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersonGroups_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (PersonGroup));
			JNIEnv.DeleteLocalRef (native_start);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the overload taking both start and top.
		/// </summary>
		static Delegate cb_listPersonGroups_Ljava_lang_String_I;

		static Delegate GetListPersonGroups_Ljava_lang_String_IHandler ()
		{
			if (cb_listPersonGroups_Ljava_lang_String_I == null)
				cb_listPersonGroups_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ListPersonGroups_Ljava_lang_String_I);
			return cb_listPersonGroups_Ljava_lang_String_I;
		}

		/// <summary>
		/// One string handle and one int value are unwrapped and forwarded in the same order.
		/// </summary>
		static IntPtr n_ListPersonGroups_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_start, int top)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var start = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<PersonGroup> (__this.ListPersonGroups (start, top));
			return __ret;
		}

		IntPtr id_listPersonGroups_Ljava_lang_String_I;

		/// <summary>
		/// Start plus top: slot zero holds the string reference, slot one the int.
		/// </summary>
		public unsafe PersonGroup[] ListPersonGroups (string start, int top)
		{
			if (id_listPersonGroups_Ljava_lang_String_I == IntPtr.Zero)
				id_listPersonGroups_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersonGroups", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;");
			IntPtr native_start = JNIEnv.NewString (start);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_start);
			__args [1] = new JValue (top);
			var __ret = (PersonGroup[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersonGroups_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (PersonGroup));
			JNIEnv.DeleteLocalRef (native_start);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the one-argument ListPersons.
		/// </summary>
		static Delegate cb_listPersons_Ljava_lang_String_;

		static Delegate GetListPersons_Ljava_lang_String_Handler ()
		{
			if (cb_listPersons_Ljava_lang_String_ == null)
				cb_listPersons_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersons_Ljava_lang_String_);
			return cb_listPersons_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the group id and returns the managed Person[] as a new Java array.
		/// </summary>
		static IntPtr n_ListPersons_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<Person> (__this.ListPersons (personGroupId));
			return __ret;
		}

		IntPtr id_listPersons_Ljava_lang_String_;

		/// <summary>
		/// The ListPersons overloads mirror the ListPersonGroups ones with the group id always
		/// first: (id), (id, top), (id, start), (id, start, top).
		/// </summary>
		public unsafe Person[] ListPersons (string personGroupId)
		{
			if (id_listPersons_Ljava_lang_String_ == IntPtr.Zero)
				id_listPersons_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			var __ret = (Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersons_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (Person));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for ListPersons with a group id and a count.
		/// </summary>
		static Delegate cb_listPersons_Ljava_lang_String_I;

		static Delegate GetListPersons_Ljava_lang_String_IHandler ()
		{
			if (cb_listPersons_Ljava_lang_String_I == null)
				cb_listPersons_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ListPersons_Ljava_lang_String_I);
			return cb_listPersons_Ljava_lang_String_I;
		}

		/// <summary>
		/// The group id string is unwrapped and top is forwarded as an int.
		/// </summary>
		static IntPtr n_ListPersons_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, int top)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<Person> (__this.ListPersons (personGroupId, top));
			return __ret;
		}

		IntPtr id_listPersons_Ljava_lang_String_I;

		/// <summary>
		/// Two-slot form with the count second; only the group id needs a temporary.
		/// </summary>
		public unsafe Person[] ListPersons (string personGroupId, int top)
		{
			if (id_listPersons_Ljava_lang_String_I == IntPtr.Zero)
				id_listPersons_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (top);
			var __ret = (Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersons_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (Person));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for ListPersons with a group id and a start string.
		/// </summary>
		static Delegate cb_listPersons_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetListPersons_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_listPersons_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_listPersons_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ListPersons_Ljava_lang_String_Ljava_lang_String_);
			return cb_listPersons_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles are copied into managed strings before the managed call.
		/// </summary>
		static IntPtr n_ListPersons_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_start)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var start = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<Person> (__this.ListPersons (personGroupId, start));
			return __ret;
		}

		IntPtr id_listPersons_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Two strings, so two temporaries, each deleted after the returned array has been
		/// converted.
		/// </summary>
		public unsafe Person[] ListPersons (string personGroupId, string start)
		{
			if (id_listPersons_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_listPersons_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_start = JNIEnv.NewString (start);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_start);
			var __ret = (Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersons_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (Person));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_start);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the fullest ListPersons form.
		/// </summary>
		static Delegate cb_listPersons_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate GetListPersons_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_listPersons_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_listPersons_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ListPersons_Ljava_lang_String_Ljava_lang_String_I);
			return cb_listPersons_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Reads two strings and an int, in the order group id, start, top.
		/// </summary>
		static IntPtr n_ListPersons_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_start, int top)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var start = JNIEnv.GetString (native_start, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<Person> (__this.ListPersons (personGroupId, start, top));
			return __ret;
		}

		IntPtr id_listPersons_Ljava_lang_String_Ljava_lang_String_I;

		/// <summary>
		/// Fullest form: two string temporaries plus an int, in slot order group id, start, top.
		/// </summary>
		public unsafe Person[] ListPersons (string personGroupId, string start, int top)
		{
			if (id_listPersons_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_listPersons_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "listPersons", "(Ljava/lang/String;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_start = JNIEnv.NewString (start);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_start);
			__args [2] = new JValue (top);
			var __ret = (Person[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (base.Handle, id_listPersons_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof (Person));
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_start);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for TrainPersonGroup, a void method with one string.
		/// </summary>
		static Delegate cb_trainPersonGroup_Ljava_lang_String_;

		static Delegate GetTrainPersonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_trainPersonGroup_Ljava_lang_String_ == null)
				cb_trainPersonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrainPersonGroup_Ljava_lang_String_);
			return cb_trainPersonGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the group id and calls the managed TrainPersonGroup; nothing is returned to Java.
		/// </summary>
		static void n_TrainPersonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			__this.TrainPersonGroup (personGroupId);
		}

		IntPtr id_trainPersonGroup_Ljava_lang_String_;

		/// <summary>
		/// Void single-string call: it returns when the Java method returns and carries no result
		/// back.
		/// </summary>
		public unsafe void TrainPersonGroup (string personGroupId)
		{
			if (id_trainPersonGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_trainPersonGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trainPersonGroup", "(Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_personGroupId);
			JNIEnv.CallVoidMethod (base.Handle, id_trainPersonGroup_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
		}

		/// <summary>
		/// Delegate cache for UpdateFaceList, with the same three-string void callback shape as
		/// CreateFaceList.
		/// </summary>
		static Delegate cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetUpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the list id, name and user data, then calls the managed UpdateFaceList.
		/// </summary>
		static void n_UpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceListId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceListId = JNIEnv.GetString (native_faceListId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFaceList (faceListId, name, userData);
		}

		IntPtr id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Same argument handling as CreateFaceList but bound to updateFaceList: three temporaries,
		/// released after CallVoidMethod.
		/// </summary>
		public unsafe void UpdateFaceList (string faceListId, string name, string userData)
		{
			if (id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_faceListId = JNIEnv.NewString (faceListId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_faceListId);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_updateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_faceListId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for UpdatePerson; the Action carries four argument handles.
		/// </summary>
		static Delegate cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetUpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_);
			return cb_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Four arguments from Java: a group id string, a person UUID, then name and user data
		/// strings.
		/// </summary>
		static void n_UpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePerson (personGroupId, personId, name, userData);
		}

		IntPtr id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Slots are group id string, person UUID handle, name string and user data string; the
		/// three string temporaries are released after the void call.
		/// </summary>
		public unsafe void UpdatePerson (string personGroupId, UUID personId, string name, string userData)
		{
			if (id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePerson", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			__args [2] = new JValue (native_name);
			__args [3] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_updatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for UpdatePersonFace, with two UUIDs between two strings.
		/// </summary>
		static Delegate cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;

		static Delegate GetUpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_Handler ()
		{
			if (cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ == null)
				cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_);
			return cb_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the group id, both UUIDs and the user data, then calls the managed
		/// UpdatePersonFace.
		/// </summary>
		static void n_UpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_personId, IntPtr native_persistedFaceId, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			var persistedFaceId = Java.Lang.Object.GetObject<UUID> (native_persistedFaceId, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePersonFace (personGroupId, personId, persistedFaceId, userData);
		}

		IntPtr id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_;

		/// <summary>
		/// The two UUID handles sit between the two strings, so only slots zero and three need
		/// temporaries.
		/// </summary>
		public unsafe void UpdatePersonFace (string personGroupId, UUID personId, UUID persistedFaceId, string userData)
		{
			if (id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ == IntPtr.Zero)
				id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (personId);
			__args [2] = new JValue (persistedFaceId);
			__args [3] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_updatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for UpdatePersonGroup, another three-string void method.
		/// </summary>
		static Delegate cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetUpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the three strings and calls the managed UpdatePersonGroup.
		/// </summary>
		static void n_UpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personGroupId, IntPtr native_name, IntPtr native_userData)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var userData = JNIEnv.GetString (native_userData, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePersonGroup (personGroupId, name, userData);
		}

		IntPtr id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Three-string void call bound to updatePersonGroup; every string reference is deleted
		/// after it returns.
		/// </summary>
		public unsafe void UpdatePersonGroup (string personGroupId, string name, string userData)
		{
			if (id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updatePersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_userData = JNIEnv.NewString (userData);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_personGroupId);
			__args [1] = new JValue (native_name);
			__args [2] = new JValue (native_userData);
			JNIEnv.CallVoidMethod (base.Handle, id_updatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_userData);
		}

		/// <summary>
		/// Delegate cache for the Verify overload that checks a face against a person in a group.
		/// </summary>
		static Delegate cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;

		static Delegate GetVerify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_Handler ()
		{
			if (cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ == null)
				cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_);
			return cb_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;
		}

		/// <summary>
		/// Two UUID handles and one string are unwrapped, and the VerifyResult goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_Verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId, IntPtr native_personGroupId, IntPtr native_personId)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId = Java.Lang.Object.GetObject<UUID> (native_faceId, JniHandleOwnership.DoNotTransfer);
			var personGroupId = JNIEnv.GetString (native_personGroupId, JniHandleOwnership.DoNotTransfer);
			var personId = Java.Lang.Object.GetObject<UUID> (native_personId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Verify (faceId, personGroupId, personId));
			return __ret;
		}

		IntPtr id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_;

		/// <summary>
		/// Arguments go in as face id, group id, person id; only the group id is a temporary
		/// string.
		/// </summary>
		public unsafe VerifyResult Verify (UUID faceId, string personGroupId, UUID personId)
		{
			if (id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ == IntPtr.Zero)
				id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/util/UUID;Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;");
			IntPtr native_personGroupId = JNIEnv.NewString (personGroupId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (faceId);
			__args [1] = new JValue (native_personGroupId);
			__args [2] = new JValue (personId);
			var __ret = Java.Lang.Object.GetObject<VerifyResult> (JNIEnv.CallObjectMethod (base.Handle, id_verify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_personGroupId);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the face-to-face Verify overload.
		/// </summary>
		static Delegate cb_verify_Ljava_util_UUID_Ljava_util_UUID_;

		static Delegate GetVerify_Ljava_util_UUID_Ljava_util_UUID_Handler ()
		{
			if (cb_verify_Ljava_util_UUID_Ljava_util_UUID_ == null)
				cb_verify_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Verify_Ljava_util_UUID_Ljava_util_UUID_);
			return cb_verify_Ljava_util_UUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Both arguments are UUID handles, wrapped without taking over Java's references.
		/// </summary>
		static IntPtr n_Verify_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceId1, IntPtr native_faceId2)
		{
			var __this = Java.Lang.Object.GetObject<IFaceServiceClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faceId1 = Java.Lang.Object.GetObject<UUID> (native_faceId1, JniHandleOwnership.DoNotTransfer);
			var faceId2 = Java.Lang.Object.GetObject<UUID> (native_faceId2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Verify (faceId1, faceId2));
			return __ret;
		}

		IntPtr id_verify_Ljava_util_UUID_Ljava_util_UUID_;

		/// <summary>
		/// Face-to-face overload: both arguments are UUID handles, so no temporaries are created
		/// and nothing is deleted before the wrapped VerifyResult is returned.
		/// </summary>
		public unsafe VerifyResult Verify (UUID faceId1, UUID faceId2)
		{
			// Two UUIDs in and a VerifyResult out; this signature separates it from the
			// three-argument overload of the same Java method.
			if (id_verify_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
				id_verify_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "verify", "(Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (faceId1);
			__args [1] = new JValue (faceId2);
			var __ret = Java.Lang.Object.GetObject<VerifyResult> (JNIEnv.CallObjectMethod (base.Handle, id_verify_Ljava_util_UUID_Ljava_util_UUID_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
