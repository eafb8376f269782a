// Detects the faces in the pictures named on the command line through the binding's
// FaceServiceRestClient, prints each faceId with age and gender, and verifies the first two faces.
// Usage: dotnet run --project Xamarin.Cognitive.Face.Droid/Example -- [--endpoint URL] [--key KEY] picture...
using Xamarin.Cognitive.Face.Droid;
using Xamarin.Cognitive.Face.Droid.Contract;

var endpoint = "http://127.0.0.1:5080/face/v1.0";
var key = "example-key";
var pictures = new List<string>();
for (int i = 0; i < args.Length; i++) {
    if (args[i] == "--endpoint" && i + 1 < args.Length) endpoint = args[++i];
    else if (args[i] == "--key" && i + 1 < args.Length) key = args[++i];
    else pictures.Add(args[i]);
}
if (pictures.Count == 0) {
    Console.Error.WriteLine("usage: Example [--endpoint URL] [--key KEY] picture...");
    return 2;
}

var client = new FaceServiceRestClient(endpoint, key);
var faces = new List<Face>();
foreach (var picture in pictures) {
    try {
        using var stream = File.OpenRead(picture);
        var found = client.Detect(stream, true, false, new[] { FaceServiceClientFaceAttributeType.Age, FaceServiceClientFaceAttributeType.Gender });
        foreach (var face in found)
            Console.WriteLine($"{picture}: face {face.FaceId}, age {face.FaceAttributes.Age}, gender {face.FaceAttributes.Gender}");
        if (found.Length == 0)
            Console.WriteLine($"{picture}: no face");
        faces.AddRange(found);
    } catch (Exception e) when (e is Java.Lang.Throwable || e is IOException) {
        Console.WriteLine($"{picture}: {e.Message}");
    }
}
if (faces.Count >= 2) {
    var result = client.Verify(faces[0].FaceId, faces[1].FaceId);
    Console.WriteLine($"verify the first two faces: {(result.IsIdentical ? "the same person" : "two persons")}, confidence {result.Confidence}");
}
return faces.Count > 0 ? 0 : 1;
