/*
 * Asynchronously returns Gimage results, each a title and link, for an untyped query.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Myapp.Data;

namespace Myapp.Services
{
    public interface IGimageService
    {
        Task<IList<Gimage>> GetGimages(object query);
    }
}
