/*
 * Declares one asynchronous call that returns the list of Brand objects.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Myapp.Data;

namespace Myapp.Services
{
    public interface IBrandService
    {
        Task<IList<Brand>> GetBrands();
    }
}
