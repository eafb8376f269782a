/*
 * Declares the .NET side of the face client's Java interface. Each member forwards to one Java
 * method, chosen by the Java name and JNI signature in its Register attribute, and returns the
 * Contract wrappers over the Java results. Java overloads stay .NET overloads that differ only by
 * signature, such as detect taking either a java.io.InputStream or a URL string. Each call returns
 * its result directly rather than a task. Face ids from detect feed findSimilar, group, verify and
 * identity, and persons gain faces through addPersonFace.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Util;
using Xamarin.Cognitive.Face.Droid.Contract;

namespace Xamarin.Cognitive.Face.Droid
{
	/// <summary>
	/// Binds the Java interface FaceServiceClient, which FaceServiceRestClient implements. A Java
	/// object seen only through this interface is wrapped in IFaceServiceClientInvoker, the type
	/// named by the third argument of the Register attribute below. Each member's Register names
	/// its Java method, its JNI signature and the invoker's handler for calls from Java.
	/// </summary>
	[Register ("com/microsoft/projectoxford/face/FaceServiceClient", "", "Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker")]
	public partial interface IFaceServiceClient : IJavaObject
	{
		/// <summary>
		/// Inside the parentheses of the signature are the Java parameters in order (String,
		/// InputStream, String, FaceRectangle), and the type after them is the return type. The
		/// third string names the invoker's static method that supplies the handler for this
		/// method, built from the same signature.
		/// </summary>
		[Register ("AddFaceToFaceList", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddFaceToFaceList_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		AddPersistedFaceResult AddFaceToFaceList (string faceListId, Stream imageStream, string userData, FaceRectangle targetFace);

		/// <summary>
		/// Same Java parameters as the stream form, except that the image is given by a URL, so the
		/// second parameter is Ljava/lang/String; instead of Ljava/io/InputStream;.
		/// </summary>
		[Register ("addFacesToFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddFacesToFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		AddPersistedFaceResult AddFacesToFaceList (string faceListId, string url, string userData, FaceRectangle targetFace);

		/// <summary>
		/// The two addPersonFace overloads share one Java name and differ only in the third
		/// parameter, an InputStream or a URL string. Both return an AddPersistedFaceResult.
		/// </summary>
		[Register ("addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/io/InputStream;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_io_InputStream_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		AddPersistedFaceResult AddPersonFace (string personGroupId, UUID personId, Stream imageStream, string userData, FaceRectangle targetFace);

		[Register ("addPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;Lcom/microsoft/projectoxford/face/contract/FaceRectangle;)Lcom/microsoft/projectoxford/face/contract/AddPersistedFaceResult;", "GetAddPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Lcom_microsoft_projectoxford_face_contract_FaceRectangle_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		AddPersistedFaceResult AddPersonFace (string personGroupId, UUID personId, string url, string userData, FaceRectangle targetFace);

		/// <summary>
		/// The trailing V means the Java method returns void, so this call, like the update and
		/// delete calls, gives back nothing to inspect.
		/// </summary>
		[Register ("createFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void CreateFaceList (string faceListId, string name, string userData);

		/// <summary>
		/// The caller passes in the ids of face lists and person groups, but no id for a person.
		/// The person's UUID comes back in the CreatePersonResult, and the person methods below
		/// take it as personId.
		/// </summary>
		[Register ("createPerson", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/CreatePersonResult;", "GetCreatePerson_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		CreatePersonResult CreatePerson (string personGroupId, string name, string userData);

		[Register ("createPersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void CreatePersonGroup (string personGroupId, string name, string userData);

		[Register ("deleteFaceList", "(Ljava/lang/String;)V", "GetDeleteFaceList_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void DeleteFaceList (string faceListId);

		/// <summary>
		/// Takes the list id as a string and the face as a UUID, in that order, matching the JNI
		/// signature.
		/// </summary>
		[Register ("deleteFacesFromFaceList", "(Ljava/lang/String;Ljava/util/UUID;)V", "GetDeleteFacesFromFaceList_Ljava_lang_String_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void DeleteFacesFromFaceList (string faceListId, UUID persistedFaceId);

		[Register ("deletePerson", "(Ljava/lang/String;Ljava/util/UUID;)V", "GetDeletePerson_Ljava_lang_String_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void DeletePerson (string personGroupId, UUID personId);

		/// <summary>
		/// Needs all three keys in this order: the group id string, then the person UUID, then the
		/// face UUID.
		/// </summary>
		[Register ("deletePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)V", "GetDeletePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void DeletePersonFace (string personGroupId, UUID personId, UUID persistedFaceId);

		[Register ("deletePersonGroup", "(Ljava/lang/String;)V", "GetDeletePersonGroup_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void DeletePersonGroup (string personGroupId);

		/// <summary>
		/// ZZ is two booleans, returnFaceId then returnFaceLandmarks. The last parameter is a Java
		/// array of the nested enum FaceServiceClient$FaceAttributeType, where $ marks a nested
		/// class. For example, the Example program passes true, false and { Age, Gender }, asking
		/// for ids and those two attributes but no landmarks.
		/// </summary>
		[Register ("detect", "(Ljava/io/InputStream;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;", "GetDetect_Ljava_io_InputStream_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Contract.Face[] Detect (Stream imageStream, bool returnFaceId, bool returnFaceLandmarks, FaceServiceClientFaceAttributeType[] returnFaceAttributes);

		/// <summary>
		/// Same as the stream form, except that the image is named by a URL string.
		/// </summary>
		[Register ("detect", "(Ljava/lang/String;ZZ[Lcom/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType;)[Lcom/microsoft/projectoxford/face/contract/Face;", "GetDetect_Ljava_lang_String_ZZarrayLcom_microsoft_projectoxford_face_FaceServiceClient_FaceAttributeType_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Contract.Face[] Detect (string url, bool returnFaceId, bool returnFaceLandmarks, FaceServiceClientFaceAttributeType[] returnFaceAttributes);

		[Register ("findSimilar", "(Ljava/util/UUID;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;", "GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		SimilarPersistedFace[] FindSimilar (UUID faceId, string faceListId, int maxNumOfCandidatesReturned);

		/// <summary>
		/// Adds a FindSimilarMatchMode, bound as FaceServiceClientFindSimilarMatchMode, as a fourth
		/// argument that the three-argument form leaves out.
		/// </summary>
		[Register ("findSimilar", "(Ljava/util/UUID;Ljava/lang/String;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarPersistedFace;", "GetFindSimilar_Ljava_util_UUID_Ljava_lang_String_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		SimilarPersistedFace[] FindSimilar (UUID faceId, string faceListId, int maxNumOfCandidatesReturned, FaceServiceClientFindSimilarMatchMode mode);

		/// <summary>
		/// [Ljava/util/UUID; is a Java array of UUID. The handler name writes it as array, since
		/// brackets cannot appear in a method name.
		/// </summary>
		[Register ("findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;", "GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		SimilarFace[] FindSimilar (UUID faceId, UUID[] faceIds, int maxNumOfCandidatesReturned);

		[Register ("findSimilar", "(Ljava/util/UUID;[Ljava/util/UUID;ILcom/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode;)[Lcom/microsoft/projectoxford/face/contract/SimilarFace;", "GetFindSimilar_Ljava_util_UUID_arrayLjava_util_UUID_ILcom_microsoft_projectoxford_face_FaceServiceClient_FindSimilarMatchMode_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		SimilarFace[] FindSimilar (UUID faceId, UUID[] faceIds, int maxNumOfCandidatesReturned, FaceServiceClientFindSimilarMatchMode mode);

		/// <summary>
		/// Returns the full FaceList with its PersistedFaces, while ListFaceLists gives only the
		/// FaceListMetadata of each list.
		/// </summary>
		[Register ("getFaceList", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/FaceList;", "GetGetFaceList_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		FaceList GetFaceList (string faceListId);

		[Register ("getPerson", "(Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/Person;", "GetGetPerson_Ljava_lang_String_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person GetPerson (string personGroupId, UUID personId);

		/// <summary>
		/// Looks up one stored face of a person by group id, person UUID and persisted face UUID.
		/// </summary>
		[Register ("getPersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/PersonFace;", "GetGetPersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonFace GetPersonFace (string personGroupId, UUID personId, UUID persistedFaceId);

		[Register ("getPersonGroup", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetGetPersonGroup_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup GetPersonGroup (string personGroupId);

		/// <summary>
		/// Returns the group's TrainingStatus, whose Status holds the state as a string.
		/// </summary>
		[Register ("getPersonGroupTrainingStatus", "(Ljava/lang/String;)Lcom/microsoft/projectoxford/face/contract/TrainingStatus;", "GetGetPersonGroupTrainingStatus_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		TrainingStatus GetPersonGroupTrainingStatus (string personGroupId);

		[Register ("getPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetGetPersonGroupsHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup[] GetPersonGroups ();

		/// <summary>
		/// Marked Obsolete, so a call compiles with a warning. ListPersons takes the same group id
		/// and returns the same Person[].
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("getPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetGetPersons_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person[] GetPersons (string personGroupId);

		/// <summary>
		/// Takes every face id to be grouped and returns a single GroupResult for all of them, not
		/// one result per face.
		/// </summary>
		[Register ("group", "([Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/GroupResult;", "GetGroup_arrayLjava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		GroupResult Group (UUID[] faceIds);

		/// <summary>
		/// identity has two overloads. The F in this signature is a float confidenceThreshold
		/// placed before the int maxNumOfCandidatesReturned, and the other overload has no
		/// threshold.
		/// </summary>
		[Register ("identity", "(Ljava/lang/String;[Ljava/util/UUID;FI)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;", "GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_FIHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		IdentifyResult[] Identity (string personGroupId, UUID[] faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned);

		[Register ("identity", "(Ljava/lang/String;[Ljava/util/UUID;I)[Lcom/microsoft/projectoxford/face/contract/IdentifyResult;", "GetIdentity_Ljava_lang_String_arrayLjava_util_UUID_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		IdentifyResult[] Identity (string personGroupId, UUID[] faceIds, int maxNumOfCandidatesReturned);

		/// <summary>
		/// The empty parentheses mean no arguments; the result is an array of FaceListMetadata, one
		/// for each list.
		/// </summary>
		[Register ("listFaceLists", "()[Lcom/microsoft/projectoxford/face/contract/FaceListMetadata;", "GetListFaceListsHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		FaceListMetadata[] ListFaceLists ();

		[Register ("listPersonGroups", "()[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroupsHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup[] ListPersonGroups ();

		/// <summary>
		/// The four listPersonGroups overloads take nothing, an int top, a String start, or start
		/// then top. Each maps to the Java method with exactly that signature.
		/// </summary>
		[Register ("listPersonGroups", "(I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup[] ListPersonGroups (int top);

		[Register ("listPersonGroups", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup[] ListPersonGroups (string start);

		[Register ("listPersonGroups", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/PersonGroup;", "GetListPersonGroups_Ljava_lang_String_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		PersonGroup[] ListPersonGroups (string start, int top);

		/// <summary>
		/// listPersons follows the same pattern after the group id: nothing, top, start, or start
		/// then top.
		/// </summary>
		[Register ("listPersons", "(Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person[] ListPersons (string personGroupId);

		[Register ("listPersons", "(Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person[] ListPersons (string personGroupId, int top);

		[Register ("listPersons", "(Ljava/lang/String;Ljava/lang/String;)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person[] ListPersons (string personGroupId, string start);

		[Register ("listPersons", "(Ljava/lang/String;Ljava/lang/String;I)[Lcom/microsoft/projectoxford/face/contract/Person;", "GetListPersons_Ljava_lang_String_Ljava_lang_String_IHandler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		Person[] ListPersons (string personGroupId, string start, int top);

		/// <summary>
		/// Returns void; the group's training state is read afterwards with
		/// GetPersonGroupTrainingStatus.
		/// </summary>
		[Register ("trainPersonGroup", "(Ljava/lang/String;)V", "GetTrainPersonGroup_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void TrainPersonGroup (string personGroupId);

		[Register ("updateFaceList", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateFaceList_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void UpdateFaceList (string faceListId, string name, string userData);

		/// <summary>
		/// updatePerson and updatePersonFace take the ids first and the new values last.
		/// updatePersonFace takes only userData as a new value.
		/// </summary>
		[Register ("updatePerson", "(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdatePerson_Ljava_lang_String_Ljava_util_UUID_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void UpdatePerson (string personGroupId, UUID personId, string name, string userData);

		[Register ("updatePersonFace", "(Ljava/lang/String;Ljava/util/UUID;Ljava/util/UUID;Ljava/lang/String;)V", "GetUpdatePersonFace_Ljava_lang_String_Ljava_util_UUID_Ljava_util_UUID_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void UpdatePersonFace (string personGroupId, UUID personId, UUID persistedFaceId, string userData);

		[Register ("updatePersonGroup", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetUpdatePersonGroup_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		void UpdatePersonGroup (string personGroupId, string name, string userData);

		/// <summary>
		/// This verify compares a face with a person in a group, so it takes the face UUID, the
		/// group id string and the person UUID.
		/// </summary>
		[Register ("verify", "(Ljava/util/UUID;Ljava/lang/String;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;", "GetVerify_Ljava_util_UUID_Ljava_lang_String_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		VerifyResult Verify (UUID faceId, string personGroupId, UUID personId);

		/// <summary>
		/// This verify compares two face ids. The Example calls it with the ids of the first two
		/// faces it detected.
		/// </summary>
		[Register ("verify", "(Ljava/util/UUID;Ljava/util/UUID;)Lcom/microsoft/projectoxford/face/contract/VerifyResult;", "GetVerify_Ljava_util_UUID_Ljava_util_UUID_Handler:Xamarin.Cognitive.Face.Droid.IFaceServiceClientInvoker, Xamarin.Cognitive.Face.Droid")]
		VerifyResult Verify (UUID faceId1, UUID faceId2);
	}
}
