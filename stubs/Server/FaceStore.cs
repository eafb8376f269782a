// Stand-in of the face service's state, kept in memory by each server: the faces detected (by
// faceId), person groups with their persons and faces, face lists, and the large face lists
// "indomale" and "indofemale" loaded from data/faces/<list>/<person's name>.jpg. Likeness
// and the attributes come from FaceImage, a plain pixel measure, not face recognition.
namespace StandIn.Server
{
    /// <summary>An error answer of the face service: HTTP status, error code and message.</summary>
    public sealed class FaceError(int status, string code, string message) : Exception(message)
    {
        public int Status { get; } = status;
        public string Code { get; } = code;
    }

    public sealed class StoredFace
    {
        public Guid Id = Guid.NewGuid();
        public string UserData;
        public FaceImage Face;
    }

    public sealed class FaceList
    {
        public string Id, Name, UserData;
        public List<StoredFace> Faces = new();
    }

    public sealed class Person
    {
        public Guid Id = Guid.NewGuid();
        public string Name, UserData;
        public List<StoredFace> Faces = new();
    }

    public sealed class PersonGroup
    {
        public string Id, Name, UserData;
        public List<Person> Persons = new();
        public Dictionary<Guid, FaceImage[]> Trained;
        public DateTime Created = DateTime.UtcNow, LastAction = DateTime.UtcNow;
    }

    public sealed class FaceStore
    {
        /// <summary>Likeness from which two faces count as one person's.</summary>
        public const double SamePerson = 0.5;

        public readonly Dictionary<Guid, FaceImage> Detected = new();
        public readonly Dictionary<string, PersonGroup> Groups = new();
        public readonly Dictionary<string, FaceList> FaceLists = new();
        public readonly Dictionary<string, FaceList> LargeFaceLists = new();
        /// <summary>Every picture under data/faces by its file name, the person's name as in their userData.</summary>
        public readonly Dictionary<string, string> Pictures = new(StringComparer.OrdinalIgnoreCase);

        public FaceStore(string dataDir)
        {
            var faces = Path.Combine(dataDir, "faces");
            if (!Directory.Exists(faces))
                return;
            foreach (var file in Directory.GetFiles(faces, "*.jpg", SearchOption.AllDirectories).Order())
                Pictures[Path.GetFileNameWithoutExtension(file)] = file;
            foreach (var id in new[] { "indomale", "indofemale" }) {
                var list = LargeFaceLists[id] = new FaceList { Id = id, Name = id };
                foreach (var file in Directory.GetFiles(Path.Combine(faces, id), "*.jpg").Order())
                    list.Faces.Add(new StoredFace { UserData = Path.GetFileNameWithoutExtension(file), Face = FaceImage.Read(File.ReadAllBytes(file)) });
            }
        }

        /// <summary>The face in the picture, or null when there is none.</summary>
        public static FaceImage Read(byte[] picture, int[] targetFace = null)
        {
            var face = FaceImage.Read(picture, targetFace) ?? throw new FaceError(400, "InvalidImage", "Decoding error, image format unsupported.");
            return face == FaceImage.None ? null : face;
        }

        public FaceImage Face(Guid faceId)
            => Detected.TryGetValue(faceId, out var f) ? f : throw new FaceError(404, "FaceNotFound", $"Face {faceId} is not found.");

        public PersonGroup Group(string id)
            => Groups.TryGetValue(id ?? "", out var g) ? g : throw new FaceError(404, "PersonGroupNotFound", $"Person group '{id}' is not found.");

        public static Person Person(PersonGroup group, Guid id)
            => group.Persons.Find(p => p.Id == id) ?? throw new FaceError(404, "PersonNotFound", $"Person {id} is not found.");

        public static StoredFace Stored(List<StoredFace> faces, Guid id)
            => faces.Find(f => f.Id == id) ?? throw new FaceError(404, "PersistedFaceNotFound", $"Persisted face {id} is not found.");

        public FaceList List(Dictionary<string, FaceList> lists, string id)
            => lists.TryGetValue(id ?? "", out var l) ? l : throw new FaceError(404, "FaceListNotFound", $"Face list '{id}' is not found.");

        /// <summary>A person's likeness to a face: that of their likest face.</summary>
        public static double Likeness(FaceImage face, IEnumerable<FaceImage> faces)
            => faces.Select(face.Similarity).DefaultIfEmpty(0).Max();

        /// <summary>The candidates (id, confidence) likest to the face, best first.</summary>
        public static IEnumerable<(Guid Id, double Confidence)> Rank(FaceImage face, IEnumerable<(Guid Id, FaceImage Face)> candidates,
                int max, double threshold)
            => candidates.Select(c => (c.Id, Confidence: face.Similarity(c.Face))).Where(c => c.Confidence >= threshold)
                .OrderByDescending(c => c.Confidence).Take(max);

        public IEnumerable<(Guid FaceId, List<(Guid Id, double Confidence)> Candidates)> Identify(string groupId, Guid[] faceIds, int max, double threshold)
        {
            var group = Group(groupId);
            var trained = group.Trained ?? throw new FaceError(400, "PersonGroupNotTrained", $"Person group '{groupId}' is not trained.");
            foreach (var id in faceIds) {
                var face = Face(id);
                yield return (id, trained.Select(p => (p.Key, Confidence: Likeness(face, p.Value))).Where(p => p.Confidence >= threshold)
                    .OrderByDescending(p => p.Confidence).Take(max).ToList());
            }
        }

        public void Train(PersonGroup group)
        {
            group.Trained = group.Persons.ToDictionary(p => p.Id, p => p.Faces.Select(f => f.Face).ToArray());
            group.LastAction = DateTime.UtcNow;
        }

        /// <summary>Faces alike (directly or through others) form a group; a face like no other is messy.</summary>
        public (List<List<Guid>> Groups, List<Guid> Messy) Cluster(Guid[] faceIds)
        {
            var faces = faceIds.Distinct().Select(id => (Id: id, Face: Face(id))).ToList();
            var root = Enumerable.Range(0, faces.Count).ToArray();
            int Find(int i) => root[i] == i ? i : root[i] = Find(root[i]);
            for (int i = 0; i < faces.Count; i++)
                for (int j = i + 1; j < faces.Count; j++)
                    if (faces[i].Face.Similarity(faces[j].Face) >= SamePerson)
                        root[Find(i)] = Find(j);
            var sets = Enumerable.Range(0, faces.Count).GroupBy(Find).Select(g => g.Select(i => faces[i].Id).ToList()).ToList();
            return (sets.Where(s => s.Count > 1).OrderByDescending(s => s.Count).ToList(), sets.Where(s => s.Count == 1).Select(s => s[0]).ToList());
        }
    }
}
