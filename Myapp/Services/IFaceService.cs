/*
 * Face operations on an untyped source: one void Detection and three async calls returning text,
 * an id or a Face.
 */
using System.Threading.Tasks;
using Myapp.Data;

namespace Myapp.Services
{
    public interface IFaceService
    {
        void Detection(object source);
        Task<string> GetDetection(object source);
        Task<string> GetFaceid(object source);
        Task<Face> GetFace(object source);

    }
}
