// Stand-in of the Java face-client library's FaceServiceRestClient, on the Java side of
// stubs/Mono.Android: the Java methods that the binding (001) calls, by the names and JNI
// signatures in its Register attributes. Each one makes the face service's REST call to the
// service root given to the constructor, with the subscription key in the
// Ocp-Apim-Subscription-Key header, and turns the JSON answer into the Java-side objects of
// Contract.cs; an error answer is thrown as a ClientException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using FaceClientJar.Common;
using FaceClientJar.Contract;
using Java.Interop;
using Newtonsoft.Json.Linq;

namespace FaceClientJar
{
	[JavaClass ("com/microsoft/projectoxford/face/FaceServiceRestClient")]
	public class FaceServiceRestClient : FaceServiceClient
	{
		/// <summary>The root used when none is given: the stand-in face service on this machine.</summary>
		public const string DefaultServiceRoot = "http://127.0.0.1:5080/face/v1.0";

		static readonly HttpClient http = new HttpClient ();
		readonly string serviceRoot, subscriptionKey;

		/// <summary>
		/// Here the one-argument constructor sends requests to DefaultServiceRoot on the local
		/// machine, unlike the Java client's one-argument constructor, which uses the hosted face
		/// service's endpoint.
		/// </summary>
		public FaceServiceRestClient (string subscriptionKey) : this (DefaultServiceRoot, subscriptionKey) {}

		public FaceServiceRestClient (string serviceHost, string subscriptionKey)
		{
			serviceRoot = (serviceHost ?? DefaultServiceRoot).TrimEnd ('/');
			this.subscriptionKey = subscriptionKey;
		}

		// Detection

		public Face [] detect (Stream imageStream, bool returnFaceId, bool returnFaceLandmarks, FaceAttributeType [] returnFaceAttributes)
			=> Call<Face []> (RequestMethod.POST, DetectPath (returnFaceId, returnFaceLandmarks, returnFaceAttributes), Picture (imageStream));

		public Face [] detect (string url, bool returnFaceId, bool returnFaceLandmarks, FaceAttributeType [] returnFaceAttributes)
			=> Call<Face []> (RequestMethod.POST, DetectPath (returnFaceId, returnFaceLandmarks, returnFaceAttributes), Url (url));

		static string DetectPath (bool returnFaceId, bool returnFaceLandmarks, FaceAttributeType [] attributes)
			=> Query ("detect", ("returnFaceId", Flag (returnFaceId)), ("returnFaceLandmarks", Flag (returnFaceLandmarks)),
				("returnFaceAttributes", attributes == null || attributes.Length == 0 ? null
					: string.Join (",", attributes.Select (a => char.ToLowerInvariant (a.name () [0]) + a.name ().Substring (1)))));

		// Verify, find similar, identify, group

		public VerifyResult verify (JavaUuid faceId1, JavaUuid faceId2)
			=> Call<VerifyResult> (RequestMethod.POST, "verify", new JObject { ["faceId1"] = Id (faceId1), ["faceId2"] = Id (faceId2) });

		public VerifyResult verify (JavaUuid faceId, string personGroupId, JavaUuid personId)
			=> Call<VerifyResult> (RequestMethod.POST, "verify", new JObject { ["faceId"] = Id (faceId), ["personGroupId"] = personGroupId, ["personId"] = Id (personId) });

		public SimilarPersistedFace [] findSimilar (JavaUuid faceId, string faceListId, int maxNumOfCandidatesReturned)
			=> findSimilar (faceId, faceListId, maxNumOfCandidatesReturned, FindSimilarMatchMode.matchPerson);

		public SimilarPersistedFace [] findSimilar (JavaUuid faceId, string faceListId, int maxNumOfCandidatesReturned, FindSimilarMatchMode mode)
			=> Call<SimilarPersistedFace []> (RequestMethod.POST, "findsimilars", new JObject { ["faceId"] = Id (faceId), ["faceListId"] = faceListId,
				["maxNumOfCandidatesReturned"] = maxNumOfCandidatesReturned, ["mode"] = mode?.name () });

		public SimilarFace [] findSimilar (JavaUuid faceId, JavaUuid [] faceIds, int maxNumOfCandidatesReturned)
			=> findSimilar (faceId, faceIds, maxNumOfCandidatesReturned, FindSimilarMatchMode.matchPerson);

		public SimilarFace [] findSimilar (JavaUuid faceId, JavaUuid [] faceIds, int maxNumOfCandidatesReturned, FindSimilarMatchMode mode)
			=> Call<SimilarFace []> (RequestMethod.POST, "findsimilars", new JObject { ["faceId"] = Id (faceId), ["faceIds"] = Ids (faceIds),
				["maxNumOfCandidatesReturned"] = maxNumOfCandidatesReturned, ["mode"] = mode?.name () });

		public IdentifyResult [] identity (string personGroupId, JavaUuid [] faceIds, int maxNumOfCandidatesReturned)
			=> identity (personGroupId, faceIds, 0.5f, maxNumOfCandidatesReturned);

		public IdentifyResult [] identity (string personGroupId, JavaUuid [] faceIds, float confidenceThreshold, int maxNumOfCandidatesReturned)
			=> Call<IdentifyResult []> (RequestMethod.POST, "identify", new JObject { ["personGroupId"] = personGroupId, ["faceIds"] = Ids (faceIds),
				["maxNumOfCandidatesReturned"] = maxNumOfCandidatesReturned, ["confidenceThreshold"] = confidenceThreshold });

		public GroupResult group (JavaUuid [] faceIds)
			=> Call<GroupResult> (RequestMethod.POST, "group", new JObject { ["faceIds"] = Ids (faceIds) });

		// Person groups

		public void createPersonGroup (string personGroupId, string name, string userData)
			=> Call<object> (RequestMethod.PUT, "persongroups/" + Seg (personGroupId), NameAndData (name, userData));

		public PersonGroup getPersonGroup (string personGroupId) => Call<PersonGroup> (RequestMethod.GET, "persongroups/" + Seg (personGroupId));

		public PersonGroup [] getPersonGroups () => listPersonGroups ();
		public PersonGroup [] listPersonGroups () => listPersonGroups (null, 1000);
		public PersonGroup [] listPersonGroups (int top) => listPersonGroups (null, top);
		public PersonGroup [] listPersonGroups (string start) => listPersonGroups (start, 1000);
		public PersonGroup [] listPersonGroups (string start, int top)
			=> Call<PersonGroup []> (RequestMethod.GET, Query ("persongroups", ("start", start), ("top", top.ToString ())));

		public void updatePersonGroup (string personGroupId, string name, string userData)
			=> Call<object> (RequestMethod.PATCH, "persongroups/" + Seg (personGroupId), NameAndData (name, userData));

		public void deletePersonGroup (string personGroupId) => Call<object> (RequestMethod.DELETE, "persongroups/" + Seg (personGroupId));

		public void trainPersonGroup (string personGroupId) => Call<object> (RequestMethod.POST, "persongroups/" + Seg (personGroupId) + "/train");

		public TrainingStatus getPersonGroupTrainingStatus (string personGroupId)
			=> Call<TrainingStatus> (RequestMethod.GET, "persongroups/" + Seg (personGroupId) + "/training");

		// Persons and their faces

		static string PersonsPath (string personGroupId) => "persongroups/" + Seg (personGroupId) + "/persons";

		static string PersonPath (string personGroupId, JavaUuid personId) => PersonsPath (personGroupId) + "/" + Id (personId);

		public CreatePersonResult createPerson (string personGroupId, string name, string userData)
			=> Call<CreatePersonResult> (RequestMethod.POST, PersonsPath (personGroupId), NameAndData (name, userData));

		public Person getPerson (string personGroupId, JavaUuid personId) => Call<Person> (RequestMethod.GET, PersonPath (personGroupId, personId));

		public Person [] getPersons (string personGroupId) => listPersons (personGroupId);
		public Person [] listPersons (string personGroupId) => listPersons (personGroupId, null, 1000);
		public Person [] listPersons (string personGroupId, int top) => listPersons (personGroupId, null, top);
		public Person [] listPersons (string personGroupId, string start) => listPersons (personGroupId, start, 1000);
		public Person [] listPersons (string personGroupId, string start, int top)
			=> Call<Person []> (RequestMethod.GET, Query (PersonsPath (personGroupId), ("start", start), ("top", top.ToString ())));

		public void updatePerson (string personGroupId, JavaUuid personId, string name, string userData)
			=> Call<object> (RequestMethod.PATCH, PersonPath (personGroupId, personId), NameAndData (name, userData));

		public void deletePerson (string personGroupId, JavaUuid personId) => Call<object> (RequestMethod.DELETE, PersonPath (personGroupId, personId));

		public AddPersistedFaceResult addPersonFace (string personGroupId, JavaUuid personId, Stream imageStream, string userData, FaceRectangle targetFace)
			=> Call<AddPersistedFaceResult> (RequestMethod.POST, AddFacePath (PersonPath (personGroupId, personId), userData, targetFace), Picture (imageStream));

		public AddPersistedFaceResult addPersonFace (string personGroupId, JavaUuid personId, string url, string userData, FaceRectangle targetFace)
			=> Call<AddPersistedFaceResult> (RequestMethod.POST, AddFacePath (PersonPath (personGroupId, personId), userData, targetFace), Url (url));

		public PersonFace getPersonFace (string personGroupId, JavaUuid personId, JavaUuid persistedFaceId)
			=> Call<PersonFace> (RequestMethod.GET, PersonPath (personGroupId, personId) + "/persistedFaces/" + Id (persistedFaceId));

		public void updatePersonFace (string personGroupId, JavaUuid personId, JavaUuid persistedFaceId, string userData)
			=> Call<object> (RequestMethod.PATCH, PersonPath (personGroupId, personId) + "/persistedFaces/" + Id (persistedFaceId), new JObject { ["userData"] = userData });

		public void deletePersonFace (string personGroupId, JavaUuid personId, JavaUuid persistedFaceId)
			=> Call<object> (RequestMethod.DELETE, PersonPath (personGroupId, personId) + "/persistedFaces/" + Id (persistedFaceId));

		// Face lists

		public void createFaceList (string faceListId, string name, string userData)
			=> Call<object> (RequestMethod.PUT, "facelists/" + Seg (faceListId), NameAndData (name, userData));

		public FaceList getFaceList (string faceListId) => Call<FaceList> (RequestMethod.GET, "facelists/" + Seg (faceListId));

		public FaceListMetadata [] listFaceLists () => Call<FaceListMetadata []> (RequestMethod.GET, "facelists");

		public void updateFaceList (string faceListId, string name, string userData)
			=> Call<object> (RequestMethod.PATCH, "facelists/" + Seg (faceListId), NameAndData (name, userData));

		public void deleteFaceList (string faceListId) => Call<object> (RequestMethod.DELETE, "facelists/" + Seg (faceListId));

		public AddPersistedFaceResult AddFaceToFaceList (string faceListId, Stream imageStream, string userData, FaceRectangle targetFace)
			=> Call<AddPersistedFaceResult> (RequestMethod.POST, AddFacePath ("facelists/" + Seg (faceListId), userData, targetFace), Picture (imageStream));

		public AddPersistedFaceResult addFacesToFaceList (string faceListId, string url, string userData, FaceRectangle targetFace)
			=> Call<AddPersistedFaceResult> (RequestMethod.POST, AddFacePath ("facelists/" + Seg (faceListId), userData, targetFace), Url (url));

		public void deleteFacesFromFaceList (string faceListId, JavaUuid persistedFaceId)
			=> Call<object> (RequestMethod.DELETE, "facelists/" + Seg (faceListId) + "/persistedFaces/" + Id (persistedFaceId));

		// Requests

		static string AddFacePath (string owner, string userData, FaceRectangle targetFace)
			=> Query (owner + "/persistedFaces", ("userData", userData), ("targetFace", targetFace == null ? null
				: $"{targetFace.left},{targetFace.top},{targetFace.width},{targetFace.height}"));

		static string Query (string path, params (string name, string value) [] parameters)
		{
			var given = parameters.Where (p => p.value != null).Select (p => p.name + "=" + Uri.EscapeDataString (p.value)).ToList ();
			return given.Count == 0 ? path : path + "?" + string.Join ("&", given);
		}

		static string Flag (bool value) => value ? "true" : "false";
		static string Seg (string value) => Uri.EscapeDataString (value ?? "");
		static string Id (JavaUuid id) => id?.toString ();
		static JArray Ids (JavaUuid [] ids) => ids == null ? null : new JArray (ids.Select (Id));
		static JObject NameAndData (string name, string userData) => new JObject { ["name"] = name, ["userData"] = userData };
		static JObject Url (string url) => new JObject { ["url"] = url };

		static HttpContent Picture (Stream imageStream)
		{
			var bytes = new MemoryStream ();
			imageStream.CopyTo (bytes);
			var content = new ByteArrayContent (bytes.ToArray ());
			content.Headers.ContentType = new MediaTypeHeaderValue ("application/octet-stream");
			return content;
		}

		T Call<T> (RequestMethod method, string path, JObject body) => Call<T> (method, path,
			new StringContent (body.ToString (Newtonsoft.Json.Formatting.None), Encoding.UTF8, "application/json"));

		/// <summary>Sends the request and reads the answer; an answer that is not a success is thrown.</summary>
		T Call<T> (RequestMethod method, string path, HttpContent content = null)
		{
			var request = new HttpRequestMessage (new HttpMethod (method.name ()), serviceRoot + "/" + path) { Content = content };
			request.Headers.Add ("Ocp-Apim-Subscription-Key", subscriptionKey ?? "");
			string text;
			HttpResponseMessage response;
			try {
				response = Task.Run (() => http.SendAsync (request)).GetAwaiter ().GetResult ();
				text = response.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ();
			} catch (HttpRequestException e) {
				// In this stub, a connection that fails is thrown as a ClientException with the
				// code ConnectionFailed, whereas the Java client's methods declare an IOException
				// for failures of the connection itself.
				throw new ClientException (new ClientError { code = "ConnectionFailed", message = e.Message });
			}
			if (!response.IsSuccessStatusCode) {
				ClientError error = null;
				try {
					error = Json.Read<ServiceError> (text)?.error;
				} catch (Newtonsoft.Json.JsonException) {}
				throw new ClientException (error ?? new ClientError { code = ((int) response.StatusCode).ToString (), message = response.ReasonPhrase });
			}
			return typeof (T) == typeof (object) || string.IsNullOrWhiteSpace (text) ? default : Json.Read<T> (text);
		}
	}
}
