// Stand-in of the face service's REST interface under /face/v1.0/, on this machine: detect,
// verify, findsimilars, identify, group, persongroups with their persons and faces, facelists
// with their faces, and the stored faces of the large face lists; plus the pictures of
// data/faces by name at /cognitive/{name}.jpg. It is not face recognition: likeness and the face attributes are
// plain pixel measures (FaceImage.cs), and all it stores is kept in memory (FaceStore.cs). Every face
// call needs a non-empty Ocp-Apim-Subscription-Key header and runs alone; errors answer
// {"error":{code,message}}.
using System.Text.Json.Nodes;

namespace StandIn.Server
{
    /// <summary>
    /// Each face handler reads its input through Body, Picture and Id, works on the one FaceStore
    /// made here, and throws FaceError on a bad request, which the group's filter turns into the
    /// error answer. Unlike the real service, any non-empty key value is accepted, and detect
    /// answers with at most one face however many the picture shows.
    /// </summary>
    public static class FaceRoutes
    {
        static readonly HttpClient http = new();

        public static void Map(WebApplication app, string dataDir)
        {
            var store = new FaceStore(dataDir);
            var gate = new SemaphoreSlim(1);
            app.MapGet("/cognitive/{name}.jpg", (string name) => store.Pictures.TryGetValue(name, out var file)
                ? Results.File(file, "image/jpeg") : Results.NotFound());

            var face = app.MapGroup("/face/v1.0").AddEndpointFilter(async (context, next) => {
                if (string.IsNullOrEmpty(context.HttpContext.Request.Headers["Ocp-Apim-Subscription-Key"]))
                    return Error(401, "Unspecified", "Access denied due to invalid subscription key.");
                await gate.WaitAsync();
                try {
                    return await next(context);
                } catch (FaceError e) {
                    return Error(e.Status, e.Code, e.Message);
                } finally {
                    gate.Release();
                }
            });

            face.MapPost("/detect", async (HttpRequest request) => {
                var picture = await Picture(request);
                // Only returnFaceId and returnFaceAttributes are read here; returnFaceLandmarks,
                // which the real service honours, is ignored, so no landmarks are ever returned.
                var wanted = Words(request.Query["returnFaceAttributes"]);
                var found = FaceStore.Read(picture);
                if (found == null)
                    return Results.Json(new JsonArray());
                var id = Guid.NewGuid();
                // A faceId stays in Detected for as long as the server runs, whereas the real
                // service lets detected face ids expire after 24 hours.
                store.Detected[id] = found;
                var result = new JsonObject {
                    ["faceRectangle"] = new JsonObject { ["top"] = found.Top, ["left"] = found.Left, ["width"] = found.Width, ["height"] = found.Height } };
                if (request.Query["returnFaceId"] != "false") result["faceId"] = id.ToString();
                if (wanted.Count > 0) result["faceAttributes"] = found.Attributes(wanted);
                return Results.Json(new JsonArray(result));
            });

            face.MapPost("/verify", async (HttpRequest request) => {
                var body = await Body(request);
                var face1 = store.Face(Id(body, "faceId1") ?? Id(body, "faceId", true).Value);
                var confidence = body["faceId2"] != null ? face1.Similarity(store.Face(Id(body, "faceId2", true).Value))
                    : FaceStore.Likeness(face1, FaceStore.Person(store.Group((string)body["personGroupId"]), Id(body, "personId", true).Value).Faces.Select(f => f.Face));
                return Results.Json(new { isIdentical = confidence >= FaceStore.SamePerson, confidence });
            });

            face.MapPost("/findsimilars", async (HttpRequest request) => {
                var body = await Body(request);
                var query = store.Face(Id(body, "faceId", true).Value);
                int max = (int?)body["maxNumOfCandidatesReturned"] ?? 20;
                double threshold = (string)body["mode"] == "matchFace" ? 0 : FaceStore.SamePerson;
                if (body["faceIds"] is JsonArray ids)
                    return Results.Json(FaceStore.Rank(query, ids.Select(i => Guid.Parse((string)i)).Select(i => (i, store.Face(i))), max, threshold)
                        .Select(c => new { faceId = c.Id, confidence = c.Confidence }));
                var list = body["largeFaceListId"] != null ? store.List(store.LargeFaceLists, (string)body["largeFaceListId"])
                    : store.List(store.FaceLists, (string)body["faceListId"]);
                return Results.Json(FaceStore.Rank(query, list.Faces.Select(f => (f.Id, f.Face)), max, threshold)
                    .Select(c => new { persistedFaceId = c.Id, confidence = c.Confidence }));
            });

            face.MapPost("/identify", async (HttpRequest request) => {
                var body = await Body(request);
                var ids = ((JsonArray)body["faceIds"] ?? throw BadArgument("faceIds")).Select(i => Guid.Parse((string)i)).ToArray();
                var results = store.Identify((string)body["personGroupId"], ids, (int?)body["maxNumOfCandidatesReturned"] ?? 1,
                    (double?)body["confidenceThreshold"] ?? FaceStore.SamePerson);
                return Results.Json(results.Select(r => new { faceId = r.FaceId, candidates = r.Candidates.Select(c => new { personId = c.Id, confidence = c.Confidence }) }).ToList());
            });

            face.MapPost("/group", async (HttpRequest request) => {
                var body = await Body(request);
                var (groups, messy) = store.Cluster(((JsonArray)body["faceIds"] ?? throw BadArgument("faceIds")).Select(i => Guid.Parse((string)i)).ToArray());
                return Results.Json(new { groups, messyGroup = messy });
            });

            // Person groups
            face.MapPut("/persongroups/{id}", async (string id, HttpRequest request) => {
                var body = await Body(request);
                if (!ValidId(id)) throw BadArgument("personGroupId");
                if (store.Groups.ContainsKey(id)) throw new FaceError(409, "PersonGroupExists", $"Person group '{id}' already exists.");
                store.Groups[id] = new PersonGroup { Id = id, Name = (string)body["name"] ?? throw BadArgument("name"), UserData = (string)body["userData"] };
                return Results.Ok();
            });
            face.MapGet("/persongroups", (string start, int? top) => Results.Json(store.Groups.Values.OrderBy(g => g.Id, StringComparer.Ordinal)
                .Where(g => start == null || string.CompareOrdinal(g.Id, start) > 0).Take(top ?? 1000).Select(GroupJson)));
            face.MapGet("/persongroups/{id}", (string id) => Results.Json(GroupJson(store.Group(id))));
            face.MapMethods("/persongroups/{id}", ["PATCH"], async (string id, HttpRequest request) => {
                var group = store.Group(id);
                var body = await Body(request);
                group.Name = (string)body["name"] ?? group.Name;
                group.UserData = (string)body["userData"] ?? group.UserData;
                return Results.Ok();
            });
            face.MapDelete("/persongroups/{id}", (string id) => store.Groups.Remove(store.Group(id).Id) ? Results.Ok() : Results.NotFound());
            // Training runs at once inside this call, so the training status that follows is
            // already succeeded; the real service trains in the background and can report
            // notstarted or running first.
            face.MapPost("/persongroups/{id}/train", (string id) => {
                store.Train(store.Group(id));
                return Results.Accepted();
            });
            face.MapGet("/persongroups/{id}/training", (string id) => {
                var group = store.Group(id);
                if (group.Trained == null) throw new FaceError(404, "PersonGroupNotTrained", $"Person group '{id}' is not trained.");
                return Results.Json(new { status = "succeeded", createdDateTime = group.Created, lastActionDateTime = group.LastAction, message = (string)null });
            });

            // Persons and their faces
            face.MapPost("/persongroups/{id}/persons", async (string id, HttpRequest request) => {
                var group = store.Group(id);
                var body = await Body(request);
                var person = new Person { Name = (string)body["name"] ?? throw BadArgument("name"), UserData = (string)body["userData"] };
                group.Persons.Add(person);
                return Results.Json(new { personId = person.Id });
            });
            face.MapGet("/persongroups/{id}/persons", (string id, string start, int? top) => Results.Json(store.Group(id).Persons
                .OrderBy(p => p.Id.ToString(), StringComparer.Ordinal).Where(p => start == null || string.CompareOrdinal(p.Id.ToString(), start) > 0)
                .Take(top ?? 1000).Select(PersonJson)));
            face.MapGet("/persongroups/{id}/persons/{personId:guid}", (string id, Guid personId) => Results.Json(PersonJson(FaceStore.Person(store.Group(id), personId))));
            face.MapMethods("/persongroups/{id}/persons/{personId:guid}", ["PATCH"], async (string id, Guid personId, HttpRequest request) => {
                var person = FaceStore.Person(store.Group(id), personId);
                var body = await Body(request);
                person.Name = (string)body["name"] ?? person.Name;
                person.UserData = (string)body["userData"] ?? person.UserData;
                return Results.Ok();
            });
            face.MapDelete("/persongroups/{id}/persons/{personId:guid}", (string id, Guid personId) => {
                var group = store.Group(id);
                group.Persons.Remove(FaceStore.Person(group, personId));
                return Results.Ok();
            });
            face.MapPost("/persongroups/{id}/persons/{personId:guid}/persistedFaces", async (string id, Guid personId, HttpRequest request)
                => AddFace(FaceStore.Person(store.Group(id), personId).Faces, request, await Picture(request)));
            face.MapGet("/persongroups/{id}/persons/{personId:guid}/persistedFaces/{faceId:guid}", (string id, Guid personId, Guid faceId)
                => StoredJson(FaceStore.Stored(FaceStore.Person(store.Group(id), personId).Faces, faceId)));
            face.MapMethods("/persongroups/{id}/persons/{personId:guid}/persistedFaces/{faceId:guid}", ["PATCH"], async (string id, Guid personId, Guid faceId, HttpRequest request) => {
                var stored = FaceStore.Stored(FaceStore.Person(store.Group(id), personId).Faces, faceId);
                stored.UserData = (string)(await Body(request))["userData"];
                return Results.Ok();
            });
            face.MapDelete("/persongroups/{id}/persons/{personId:guid}/persistedFaces/{faceId:guid}", (string id, Guid personId, Guid faceId) => {
                var faces = FaceStore.Person(store.Group(id), personId).Faces;
                faces.Remove(FaceStore.Stored(faces, faceId));
                return Results.Ok();
            });

            // Face lists, and the stored faces of the large face lists
            face.MapPut("/facelists/{id}", async (string id, HttpRequest request) => {
                var body = await Body(request);
                if (!ValidId(id)) throw BadArgument("faceListId");
                if (store.FaceLists.ContainsKey(id)) throw new FaceError(409, "FaceListExists", $"Face list '{id}' already exists.");
                store.FaceLists[id] = new FaceList { Id = id, Name = (string)body["name"] ?? throw BadArgument("name"), UserData = (string)body["userData"] };
                return Results.Ok();
            });
            face.MapGet("/facelists", () => Results.Json(store.FaceLists.Values.OrderBy(l => l.Id, StringComparer.Ordinal)
                .Select(l => new { faceListId = l.Id, name = l.Name, userData = l.UserData })));
            face.MapGet("/facelists/{id}", (string id) => {
                var list = store.List(store.FaceLists, id);
                return Results.Json(new { faceListId = list.Id, name = list.Name, userData = list.UserData,
                    persistedFaces = list.Faces.Select(f => new { persistedFaceId = f.Id, userData = f.UserData }) });
            });
            face.MapMethods("/facelists/{id}", ["PATCH"], async (string id, HttpRequest request) => {
                var list = store.List(store.FaceLists, id);
                var body = await Body(request);
                list.Name = (string)body["name"] ?? list.Name;
                list.UserData = (string)body["userData"] ?? list.UserData;
                return Results.Ok();
            });
            face.MapDelete("/facelists/{id}", (string id) => store.FaceLists.Remove(store.List(store.FaceLists, id).Id) ? Results.Ok() : Results.NotFound());
            face.MapPost("/facelists/{id}/persistedFaces", async (string id, HttpRequest request)
                => AddFace(store.List(store.FaceLists, id).Faces, request, await Picture(request)));
            face.MapDelete("/facelists/{id}/persistedFaces/{faceId:guid}", (string id, Guid faceId) => {
                var faces = store.List(store.FaceLists, id).Faces;
                faces.Remove(FaceStore.Stored(faces, faceId));
                return Results.Ok();
            });
            // Large face lists can only be read here: the two loaded at start are the only ones,
            // and findsimilars uses them without training, while the real service lets such lists
            // be created, filled and trained and needs them trained first.
            face.MapGet("/largefacelists/{id}/persistedfaces/{faceId:guid}", (string id, Guid faceId)
                => StoredJson(FaceStore.Stored(store.List(store.LargeFaceLists, id).Faces, faceId)));
        }

        static IResult Error(int status, string code, string message) => Results.Json(new { error = new { code, message } }, statusCode: status);

        static FaceError BadArgument(string name) => new(400, "BadArgument", $"Invalid argument: {name}.");

        static bool ValidId(string id) => id.Length is > 0 and <= 64 && id.All(c => c is (>= 'a' and <= 'z') or (>= '0' and <= '9') or '-' or '_');

        static HashSet<string> Words(string csv) => new((csv ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries), StringComparer.OrdinalIgnoreCase);

        static Guid? Id(JsonObject body, string name, bool required = false)
            => Guid.TryParse((string)body[name], out var id) ? id : required ? throw BadArgument(name) : null;

        static object GroupJson(PersonGroup g) => new { personGroupId = g.Id, name = g.Name, userData = g.UserData };

        static object PersonJson(Person p) => new { personId = p.Id, name = p.Name, userData = p.UserData, persistedFaceIds = p.Faces.Select(f => f.Id) };

        static IResult StoredJson(StoredFace f) => Results.Json(new { persistedFaceId = f.Id, userData = f.UserData });

        static IResult AddFace(List<StoredFace> faces, HttpRequest request, byte[] picture)
        {
            var box = request.Query["targetFace"].ToString();
            int[] target = null;
            if (box.Length > 0 && (target = box.Split(',').Select(v => int.TryParse(v, out var n) ? n : -1).ToArray()).Length != 4)
                throw BadArgument("targetFace");
            var stored = new StoredFace { UserData = request.Query["userData"], Face = FaceStore.Read(picture, target)
                ?? throw new FaceError(400, "InvalidImage", "There is no face detected in the image or in the specified targetFace area.") };
            faces.Add(stored);
            return Results.Json(new { persistedFaceId = stored.Id });
        }

        static async Task<JsonObject> Body(HttpRequest request)
        {
            try {
                return await JsonNode.ParseAsync(request.Body) as JsonObject ?? throw BadArgument("body");
            } catch (System.Text.Json.JsonException) {
                throw BadArgument("body");
            }
        }

        /// <summary>The picture of the request: its bytes, or the picture at the JSON body's url (on this machine only).</summary>
        static async Task<byte[]> Picture(HttpRequest request)
        {
            if (request.ContentType?.StartsWith("application/json") != true) {
                using var bytes = new MemoryStream();
                await request.Body.CopyToAsync(bytes);
                return bytes.ToArray();
            }
            var url = (string)(await Body(request))["url"];
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || !uri.IsLoopback)
                throw new FaceError(400, "InvalidURL", "Invalid image URL: only pictures on this machine can be fetched.");
            using var answer = await http.GetAsync(uri);
            if (!answer.IsSuccessStatusCode)
                throw new FaceError(400, "InvalidURL", $"Failed to download image from {url}.");
            return await answer.Content.ReadAsByteArrayAsync();
        }
    }
}
