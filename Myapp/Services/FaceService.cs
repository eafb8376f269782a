using Myapp.Data;
using Myapp.Services;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Cognitive.Face.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(FaceService))]

namespace Myapp.Services
{
    /// <summary>
    /// Detects the face in a page's image through the face-service client, asking for age and
    /// gender; the first face found is mapped to Face, and none found, or a failed call, gives
    /// null.
    /// </summary>
    public class FaceService : IFaceService
    {
        public void Detection(object source)
        {
            GetFace(source);
        }

        /// <summary>
        /// The detected face as JSON.
        /// </summary>
        public async Task<string> GetDetection(object source)
        {
            return JsonConvert.SerializeObject(await GetFace(source));
        }

        public async Task<string> GetFaceid(object source)
        {
            return (await GetFace(source))?.faceId;
        }

        /// <summary>
        /// The source is the page's ImageSource: a picked photo's stream, or a file shipped with
        /// the app such as the placeholder.
        /// </summary>
        public Task<Face> GetFace(object source)
        {
            return Task.Run(async () =>
            {
                try
                {
                    using (Stream stream = source is IStreamImageSource streamSource
                        ? await streamSource.GetStreamAsync()
                        : File.OpenRead(Path.Combine(AppContext.BaseDirectory, ((FileImageSource)source).File)))
                    {
                        var client = new FaceServiceRestClient(Seting.Url(Seting.faceapi_endpoint), Seting.faceapi_key);
                        var face = client.Detect(stream, true, false, new[] { FaceServiceClientFaceAttributeType.Age, FaceServiceClientFaceAttributeType.Gender }).FirstOrDefault();
                        if (face == null)
                            return null;
                        return new Face
                        {
                            faceId = face.FaceId.ToString(),
                            faceAttributes = new FaceAttributes { age = (float)face.FaceAttributes.Age, gender = face.FaceAttributes.Gender }
                        };
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }
    }
}
