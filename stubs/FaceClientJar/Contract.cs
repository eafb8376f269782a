// Stand-in of the Java face-client library's classes, on the Java side of stubs/Mono.Android: each
// .NET type below is the Java class that its [JavaClass] names, with the fields and the enum
// constants that the binding (001) reads. The client fills them from the service's JSON answers
// (see Json.cs), so a field holds what the answer held, or its default.
using System.Collections;
using Java.Interop;

namespace FaceClientJar
{
	[JavaClass ("com/microsoft/projectoxford/face/FaceServiceClient")]
	public interface FaceServiceClient {}

	[JavaClass ("com/microsoft/projectoxford/face/FaceServiceClient$FaceAttributeType")]
	public sealed class FaceAttributeType : JavaEnum<FaceAttributeType>
	{
		public static readonly FaceAttributeType Accessories = new (), Age = new (), Blur = new (), Emotion = new (), Exposure = new (),
			FacialHair = new (), Gender = new (), Glasses = new (), Hair = new (), HeadPose = new (), Makeup = new (), Noise = new (),
			Occlusion = new (), Smile = new ();
	}

	[JavaClass ("com/microsoft/projectoxford/face/FaceServiceClient$FindSimilarMatchMode")]
	public sealed class FindSimilarMatchMode : JavaEnum<FindSimilarMatchMode>
	{
		public static readonly FindSimilarMatchMode matchFace = new (), matchPerson = new ();
	}
}

namespace FaceClientJar.Common
{
	[JavaClass ("com/microsoft/projectoxford/face/common/ClientError")]
	public class ClientError { public string code, message; public JavaUuid requestId; }

	[JavaClass ("com/microsoft/projectoxford/face/common/ServiceError")]
	public class ServiceError { public ClientError error; }

	[JavaClass ("com/microsoft/projectoxford/face/common/RequestMethod")]
	public sealed class RequestMethod : JavaEnum<RequestMethod>
	{
		public static readonly RequestMethod DELETE = new (), GET = new (), HEAD = new (), OPTIONS = new (), PATCH = new (), POST = new (),
			PUT = new (), TRACE = new ();
	}

	/// <summary>An error answer of the service, thrown from the call that got it.</summary>
	[JavaClass ("com/microsoft/projectoxford/face/common/ClientException")]
	public class ClientException : JavaThrowable
	{
		public ClientException (ClientError error) : base (error.code + ": " + error.message) { this.error = error; }
		public readonly ClientError error;
	}
}

namespace FaceClientJar.Contract
{
	[JavaClass ("com/microsoft/projectoxford/face/contract/Face")]
	public class Face { public JavaUuid faceId; public FaceRectangle faceRectangle; public FaceLandmarks faceLandmarks; public FaceAttribute faceAttributes; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/FaceRectangle")]
	public class FaceRectangle { public int left, top, width, height; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/FaceAttribute")]
	public class FaceAttribute
	{
		public double age, smile;
		public string gender;
		public HeadPose headPose;
		public FacialHair facialHair;
		public Glasses glasses;
		public Emotion emotion;
		public Hair hair;
		public Makeup makeup;
		public Occlusion occlusion;
		public Accessory [] accessories;
		public Blur blur;
		public Exposure exposure;
		public Noise noise;
	}

	/// <summary>
	/// FaceLandmarks, FacialHair, Emotion and Blur are empty classes in this stub, unlike the
	/// face-client library. There, FaceLandmarks holds landmark points such as pupilLeft and
	/// noseTip, FacialHair holds moustache, beard and sideburns scores, Emotion holds a score per
	/// emotion, and Blur holds a blurLevel with a value. Here, a Face or FaceAttribute field of
	/// these types carries none of that.
	/// </summary>
	[JavaClass ("com/microsoft/projectoxford/face/contract/FaceLandmarks")] public class FaceLandmarks {}
	[JavaClass ("com/microsoft/projectoxford/face/contract/FacialHair")] public class FacialHair {}
	[JavaClass ("com/microsoft/projectoxford/face/contract/Glasses")] public class Glasses {}
	[JavaClass ("com/microsoft/projectoxford/face/contract/Emotion")] public class Emotion {}
	[JavaClass ("com/microsoft/projectoxford/face/contract/Blur")] public class Blur {}

	[JavaClass ("com/microsoft/projectoxford/face/contract/HeadPose")]
	public class HeadPose { public double pitch, roll, yaw; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Makeup")]
	public class Makeup { public bool eyeMakeup, lipMakeup; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Occlusion")]
	public class Occlusion { public bool eyeOccluded, foreheadOccluded, mouthOccluded; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Accessory")]
	public class Accessory { public AccessoryType type; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Accessory$AccessoryType")]
	public sealed class AccessoryType : JavaEnum<AccessoryType> { public static readonly AccessoryType Glasses = new (), Headwear = new (), Mask = new (); }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Hair")]
	public class Hair { public double bald; public bool invisible; public HairColor [] hairColor; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Hair$HairColor")]
	public class HairColor { public HairColorType color; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Hair$HairColor$HairColorType")]
	public sealed class HairColorType : JavaEnum<HairColorType>
	{
		public static readonly HairColorType Black = new (), Blond = new (), Brown = new (), Gray = new (), Other = new (), Red = new (),
			Unknown = new (), White = new ();
	}

	[JavaClass ("com/microsoft/projectoxford/face/contract/Exposure")]
	public class Exposure { public ExposureLevel exposureLevel; public double value; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Exposure$ExposureLevel")]
	public sealed class ExposureLevel : JavaEnum<ExposureLevel>
	{
		public static readonly ExposureLevel GoodExposure = new (), OverExposure = new (), UnderExposure = new ();
	}

	[JavaClass ("com/microsoft/projectoxford/face/contract/Noise")]
	public class Noise { public NoiseLevel noiseLevel; public double value; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Noise$NoiseLevel")]
	public sealed class NoiseLevel : JavaEnum<NoiseLevel> { public static readonly NoiseLevel High = new (), Low = new (), Medium = new (); }

	[JavaClass ("com/microsoft/projectoxford/face/contract/AddPersistedFaceResult")]
	public class AddPersistedFaceResult { public JavaUuid persistedFaceId; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/CreatePersonResult")]
	public class CreatePersonResult { public JavaUuid personId; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Person")]
	public class Person { public JavaUuid personId; public string name, userData; public JavaUuid [] persistedFaceIds; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/PersonFace")]
	public class PersonFace { public JavaUuid persistedFaceId; public string userData; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/PersonGroup")]
	public class PersonGroup { public string personGroupId, name, userData; public TrainingStatus trainingStatus; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/TrainingStatus")]
	public class TrainingStatus { public string status, message; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/FaceListMetadata")]
	public class FaceListMetadata { public string faceListId, name, userData; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/FaceList")]
	public class FaceList : FaceListMetadata { public PersonFace [] persistedFaces; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/SimilarFace")]
	public class SimilarFace { public JavaUuid faceId; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/SimilarPersistedFace")]
	public class SimilarPersistedFace { public JavaUuid persistedFaceId; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/VerifyResult")]
	public class VerifyResult { public bool isIdentical; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/IdentifyResult")]
	public class IdentifyResult { public JavaUuid faceId; [ListOf (typeof (Candidate))] public IList candidates; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/Candidate")]
	public class Candidate { public JavaUuid personId; public double confidence; }

	[JavaClass ("com/microsoft/projectoxford/face/contract/GroupResult")]
	public class GroupResult { public JavaUuid [][] groups; public JavaUuid [] messyGroup; }
}
