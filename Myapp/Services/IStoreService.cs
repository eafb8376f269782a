/*
 * Fetches stores asynchronously, either for a brand or, through GetStores2, for a gadget.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Myapp.Data;

namespace Myapp.Services
{
    public interface IStoreService
    {
        Task<IList<Store>> GetStores(object brand);
        Task<IList<Store>> GetStores2(object gadget);
    }
}
