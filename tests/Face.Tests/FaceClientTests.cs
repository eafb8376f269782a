/*
 * Runs each call of the face client binding against a local server, started once on a free port
 * and reused by every later test. Pictures come from data/faces by file name. Detect turns a name
 * into the id of its single face. Painted builds altered PNGs in memory, so the attributes of a
 * doctored face can be set against those of the untouched picture. Each test uses its own face
 * list or person group id, so that ids made by one test cannot meet those of another on the shared
 * server.
 */
using System;
using System.IO;
using System.Linq;
using Java.Util;
using SkiaSharp;
using Xamarin.Cognitive.Face.Droid;
using Xamarin.Cognitive.Face.Droid.Contract;
using Xunit;

namespace Face.Tests
{
    /// <summary>Each job of the binding's client, against the stand-in face service that this starts once.</summary>
    public class FaceClientTests
    {
        /// <summary>
        /// Binding a listener to port 0 makes the system pick a free port; the listener is stopped
        /// once its port is read, so the server can bind the same url. Lazy runs this once, on the
        /// first read of Value, and blocks until StartAsync completes, so every test after that
        /// finds a listening server.
        /// </summary>
        static readonly Lazy<string> server = new Lazy<string> (() => {
            var listener = new System.Net.Sockets.TcpListener (System.Net.IPAddress.Loopback, 0);
            listener.Start ();
            var url = "http://127.0.0.1:" + ((System.Net.IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop ();
            StandIn.Server.StandInServer.Build (url).StartAsync ().GetAwaiter ().GetResult ();
            return url;
        });

        /// <summary>
        /// A new client for each call; its base address points at the face routes under /face/v1.0
        /// of that server, and the key is a fixed test value.
        /// </summary>
        static FaceServiceRestClient Client () => new FaceServiceRestClient (server.Value + "/face/v1.0", "test-key");

        /// <summary>
        /// Searches every subfolder of data/faces for name + .jpg. Single throws unless exactly one
        /// file matches, so a picture name must be unique across the folders. The caller owns the
        /// returned stream.
        /// </summary>
        static Stream Picture (string name)
            => File.OpenRead (Directory.GetFiles (Path.Combine (AppContext.BaseDirectory, "data", "faces"), name + ".jpg", SearchOption.AllDirectories).Single ());

        /// <summary>
        /// Single also asserts that the picture holds exactly one face. No attributes are asked
        /// for, only the id that Verify, FindSimilar, Identity and Group take.
        /// </summary>
        static UUID Detect (FaceServiceRestClient client, string name)
        {
            using var picture = Picture (name);
            return client.Detect (picture, true, false, null).Single ().FaceId;
        }

        [Fact]
        public void DetectGivesTheFaceWithItsAttributes ()
        {
            using var picture = Picture ("Agus Pratama");
            var faces = Client ().Detect (picture, true, false, new [] {
                FaceServiceClientFaceAttributeType.Age, FaceServiceClientFaceAttributeType.Gender, FaceServiceClientFaceAttributeType.Exposure });

            var face = Assert.Single (faces);
            // The id must print as a lowercase hex UUID, as its first two groups, of eight and
            // four digits, show.
            Assert.Matches ("^[0-9a-f]{8}-[0-9a-f]{4}-", face.FaceId.ToString ());
            Assert.InRange (face.FaceRectangle.Width, 60, 160);
            Assert.InRange (face.FaceAttributes.Age, 50, 90);
            Assert.Equal ("male", face.FaceAttributes.Gender);
            Assert.Equal ("GoodExposure", face.FaceAttributes.Exposure.ExposureLevel.ToString ());
            // Emotion and Hair were not in the attribute list, so the service leaves them null:
            // only the attributes asked for are measured.
            Assert.Null (face.FaceAttributes.Emotion);
            Assert.Null (face.FaceAttributes.Hair);
        }

        /// <summary>A PNG of the list picture painted over (or of a plain picture, with no name), with grain of that amplitude added.</summary>
        static MemoryStream Painted (string name, Action<SKCanvas, SKBitmap> paint, int grain = 0)
        {
            // With no name the base is a new 100x100 bitmap, which the clear below fills with
            // teal; otherwise the named picture is decoded.
            using var original = name == null ? new SKBitmap (100, 100) : SKBitmap.Decode (Picture (name));
            using var copy = new SKBitmap (original.Width, original.Height);
            using (var canvas = new SKCanvas (copy)) {
                // Clearing with the picture's top-left pixel fills any corner that a rotated draw
                // leaves uncovered with that pixel's colour instead of transparent black.
                canvas.Clear (name == null ? SKColors.Teal : original.GetPixel (0, 0));
                paint (canvas, original);
            }
            // A fixed seed gives the same grain on every run, so the noise assertions do not vary
            // between runs.
            var random = new Random (1);
            // The grain > 0 test in the outer condition skips the whole pass when no grain is
            // asked for.
            for (int y = 0; grain > 0 && y < copy.Height; y++)
                for (int x = 0; x < copy.Width; x++) {
                    var p = copy.GetPixel (x, y);
                    // Next excludes its upper bound, so d runs from -grain to grain inclusive: for
                    // grain 15, from -15 to 15.
                    int d = random.Next (-grain, grain + 1);
                    // One offset shifts all three channels alike, and each is clamped into a byte:
                    // a red of 250 plus 15 stays at 255, and a green of 5 minus 15 becomes 0. The
                    // three-channel SKColor constructor makes the pixel opaque.
                    copy.SetPixel (x, y, new SKColor ((byte) Math.Clamp (p.Red + d, 0, 255), (byte) Math.Clamp (p.Green + d, 0, 255), (byte) Math.Clamp (p.Blue + d, 0, 255)));
                }
            // A MemoryStream made from a byte array starts at position 0, so Detect can read it
            // without a rewind.
            return new MemoryStream (copy.Encode (SKEncodedImageFormat.Png, 100).ToArray ());
        }

        [Fact]
        public void DetectMeasuresEachAttributeAskedForAndFindsNoFaceInAPlainPicture ()
        {
            var client = Client ();
            var all = new [] { FaceServiceClientFaceAttributeType.Smile, FaceServiceClientFaceAttributeType.HeadPose, FaceServiceClientFaceAttributeType.Hair,
                FaceServiceClientFaceAttributeType.Makeup, FaceServiceClientFaceAttributeType.Occlusion, FaceServiceClientFaceAttributeType.Accessories,
                FaceServiceClientFaceAttributeType.Noise };
            // Asserts exactly one face per picture before its attributes are read, so a doctored
            // picture that loses its face fails here rather than at a later null.
            FaceAttribute Attributes (Stream picture) => Assert.Single (client.Detect (picture, true, false, all)).FaceAttributes;
            using var black = new SKPaint { Color = SKColors.Black };

            // The teal picture holds no face, so Detect returns an empty array rather than
            // failing.
            Assert.Empty (client.Detect (Painted (null, (canvas, face) => { }), true, false, all));
            client.CreateFaceList ("plain", "Plain", null);
            // Adding a picture without a face to a face list is refused: the binding raises a Java
            // throwable whose message begins with the service's error code.
            var noFace = Assert.Throws<Java.Lang.Throwable> (() => client.AddFaceToFaceList ("plain", Painted (null, (canvas, face) => { }), null, null));
            Assert.StartsWith ("InvalidImage:", noFace.Message);

            var agus = Attributes (Picture ("Agus Pratama"));
            // The face is drawn rotated by 12 degrees about (80, 100), covered by a black band
            // from y 82 to 100 and a light blue block from y 122 to 170, and grained by up to 15
            // per channel. The asserts below expect glasses and a mask, eyes and mouth both
            // hidden, no smile, a roll between 6 and 18, and more noise.
            var disguised = Attributes (Painted ("Agus Pratama", (canvas, face) => {
                canvas.RotateDegrees (12, 80, 100);
                canvas.DrawBitmap (face, 0, 0);
                canvas.DrawRect (36, 82, 88, 18, black);
                canvas.DrawRect (34, 122, 92, 48, new SKPaint { Color = SKColors.LightBlue });
            }, grain: 15));
            // Only colour is added here: two ovals of radii 9 by 3 centred at (64, 92) and (96,
            // 92), and one of 15 by 5 at (80, 133). The asserts read these as eye and lip makeup.
            var madeUp = Attributes (Painted ("Siti Rahayu", (canvas, face) => {
                canvas.DrawBitmap (face, 0, 0);
                using var shadow = new SKPaint { Color = SKColors.RoyalBlue };
                canvas.DrawOval (64, 92, 9, 3, shadow);
                canvas.DrawOval (96, 92, 9, 3, shadow);
                canvas.DrawOval (80, 133, 15, 5, new SKPaint { Color = new SKColor (230, 20, 70) });
            }));

            Assert.Equal ("Gray", agus.Hair.HairColor [0].Color.ToString ());
            Assert.Equal ("Black", madeUp.Hair.HairColor [0].Color.ToString ());
            Assert.InRange (agus.Hair.Bald, 0, 0.3);
            Assert.InRange (agus.Smile, 0.2, 1);
            Assert.Equal (0, disguised.Smile);
            Assert.InRange (agus.HeadPose.Roll, -3, 3);
            Assert.InRange (disguised.HeadPose.Roll, 6, 18);
            Assert.Empty (agus.Accessories);
            // Accessories are compared in order, so the service must list the glasses before the
            // mask.
            Assert.Equal (new [] { "Glasses", "Mask" }, disguised.Accessories.Select (a => a.Type.ToString ()));
            Assert.False (agus.Occlusion.EyeOccluded || agus.Occlusion.MouthOccluded);
            Assert.True (disguised.Occlusion.EyeOccluded && disguised.Occlusion.MouthOccluded);
            Assert.False (agus.Makeup.EyeMakeup || agus.Makeup.LipMakeup);
            Assert.True (madeUp.Makeup.EyeMakeup && madeUp.Makeup.LipMakeup);
            Assert.Equal ("Low", agus.Noise.NoiseLevel.ToString ());
            // Noise is compared against the untouched picture's own value rather than a fixed
            // level, since it is the grain of 15 that raises it.
            Assert.True (disguised.Noise.Value > agus.Noise.Value + 0.2);
        }

        [Fact]
        public void VerifyTellsOnePersonFromTwo ()
        {
            var client = Client ();
            var budi = Detect (client, "Budi Santoso");

            // The first face id is reused for both calls. A second picture of the same person must
            // verify as identical with at least 0.5 confidence, while a different person must not.
            var same = client.Verify (budi, Detect (client, "Budi Santoso 2"));
            var other = client.Verify (budi, Detect (client, "Siti Rahayu"));

            Assert.True (same.IsIdentical);
            Assert.InRange (same.Confidence, 0.5, 1);
            Assert.False (other.IsIdentical);
        }

        [Fact]
        public void FindSimilarInAFaceList ()
        {
            var client = Client ();
            client.CreateFaceList ("friends", "Friends", null);
            AddPersistedFaceResult budi = null;
            // Each face keeps its person's name as user data; only the result for the face to be
            // matched later is kept, for its persisted id.
            foreach (var name in new [] { "Siti Rahayu", "Budi Santoso", "Agus Pratama" }) {
                using var picture = Picture (name);
                var added = client.AddFaceToFaceList ("friends", picture, name, null);
                if (name == "Budi Santoso")
                    budi = added;
            }

            // At most 3 results are asked for, yet only one comes back: faces of other people are
            // left out rather than returned with low confidence.
            var similar = client.FindSimilar (Detect (client, "Budi Santoso 2"), "friends", 3);

            var match = Assert.Single (similar);
            Assert.Equal (budi.PersistedFaceId, match.PersistedFaceId);
            Assert.InRange (match.Confidence, 0.5, 1);
        }

        [Fact]
        public void FindSimilarAmongFaceIdsDetectedByUrl ()
        {
            var client = Client ();
            // Detects from a URL that the same server serves under /cognitive/; the spaces in a
            // name are escaped as %20 so the URL stays valid.
            UUID ByUrl (string name) => client.Detect (server.Value + "/cognitive/" + name.Replace (" ", "%20") + ".jpg", true, false, null).Single ().FaceId;
            var ids = new [] { ByUrl ("Siti Rahayu"), ByUrl ("Agus Pratama"), ByUrl ("Rizky Hidayat") };

            // MatchFace with a limit of 2 returns exactly two ids, highest confidence first. The
            // same person's earlier face leads, followed by a lower second match.
            var similar = client.FindSimilar (ByUrl ("Agus Pratama 2"), ids, 2, FaceServiceClientFindSimilarMatchMode.MatchFace);

            Assert.Equal (2, similar.Length);
            Assert.Equal (ids [1], similar [0].FaceId);
            Assert.True (similar [0].Confidence > similar [1].Confidence);
        }

        [Fact]
        public void APersonGroupTrainedIdentifiesItsPersons ()
        {
            var client = Client ();
            client.CreatePersonGroup ("family", "Family", "test");
            // ToArray runs the Select at once, so each person is created and given its face before
            // TrainPersonGroup. Left lazy, nothing would be created until the persons array was
            // first read, after training, and each read would create the persons again.
            var persons = new [] { "Budi Santoso", "Siti Rahayu" }.Select (name => {
                var person = client.CreatePerson ("family", name, null);
                using var picture = Picture (name);
                client.AddPersonFace ("family", person.PersonId, picture, name, null);
                return person.PersonId;
            }).ToArray ();
            client.TrainPersonGroup ("family");

            var budi2 = Detect (client, "Budi Santoso 2");
            // Asks for at most one candidate per face; Identity is the binding's name for the
            // identify call.
            var identified = client.Identity ("family", new [] { budi2 }, 1);

            // Nothing waits or polls between training and identifying, so this holds only if the
            // status reads succeeded as soon as TrainPersonGroup returns.
            Assert.Equal ("succeeded", client.GetPersonGroupTrainingStatus ("family").Status);
            Assert.Equal ("Family", client.GetPersonGroup ("family").Name);
            Assert.Equal (2, client.ListPersons ("family").Length);
            Assert.Single (client.GetPerson ("family", persons [0]).PersistedFaceIds);
            // The single face gets a single candidate, and it must be the first person created.
            var candidate = (Candidate) Assert.Single (Assert.Single (identified).Candidates);
            Assert.Equal (persons [0], candidate.PersonId);
            Assert.True (client.Verify (budi2, "family", persons [0]).IsIdentical);
        }

        [Fact]
        public void GroupGathersEachPersonsFaces ()
        {
            var client = Client ();
            var names = new [] { "Budi Santoso", "Siti Rahayu", "Budi Santoso 2", "Rizky Hidayat", "Siti Rahayu 2" };
            // Five faces from five pictures: two people with two pictures each and one person with
            // one, in that order.
            var ids = names.Select (name => Detect (client, name)).ToArray ();

            var result = client.Group (ids);

            // SequenceEqual needs each group's ids in the order they were passed, so the service
            // keeps input order within a group. The face with no partner goes to MessyGroup
            // instead of forming a group of one.
            Assert.Equal (2, result.Groups.Length);
            Assert.Contains (result.Groups, g => g.SequenceEqual (new [] { ids [0], ids [2] }));
            Assert.Contains (result.Groups, g => g.SequenceEqual (new [] { ids [1], ids [4] }));
            Assert.Equal (ids [3], Assert.Single (result.MessyGroup));
        }

        [Fact]
        public void AFaceListIsCreatedReadUpdatedAndDeleted ()
        {
            var client = Client ();
            client.CreateFaceList ("colleagues", "Colleagues", "first");
            using (var picture = Picture ("Dedi Kurniawan"))
                client.AddFaceToFaceList ("colleagues", picture, "Dedi", null);

            // Update replaces the name and the user data but keeps the faces, so the face added
            // before is still listed with its own user data.
            client.UpdateFaceList ("colleagues", "Team", "second");
            var list = client.GetFaceList ("colleagues");
            Assert.Equal ("Team", list.Name);
            Assert.Equal ("second", list.UserData);
            Assert.Equal ("Dedi", Assert.Single (list.PersistedFaces).UserData);
            Assert.Contains (client.ListFaceLists (), l => l.FaceListId == "colleagues");

            // Deleting the face empties the list without deleting it; only DeleteFaceList removes
            // it from ListFaceLists.
            client.DeleteFacesFromFaceList ("colleagues", list.PersistedFaces [0].PersistedFaceId);
            Assert.Empty (client.GetFaceList ("colleagues").PersistedFaces);
            client.DeleteFaceList ("colleagues");
            Assert.DoesNotContain (client.ListFaceLists (), l => l.FaceListId == "colleagues");
        }

        [Fact]
        public void AnUnknownPersonGroupThrows ()
        {
            // Asking for a group that was never created throws a Java throwable whose message
            // starts with the error code PersonGroupNotFound and a colon.
            var error = Assert.Throws<Java.Lang.Throwable> (() => Client ().GetPersonGroup ("nobody"));

            Assert.StartsWith ("PersonGroupNotFound:", error.Message);
        }
    }
}
