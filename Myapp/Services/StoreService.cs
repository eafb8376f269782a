/*
 * Fetches stores filtered by one argument. The two methods differ only in their path prefix,
 * Seting.url_liststore or Seting.url_liststore2, both under the Seting.url_parse base. Each
 * creates its own HttpClient, parses the body as StoreObject and returns value.items. Any
 * exception gives an empty array.
 */
using Myapp.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Myapp.Services
{
    public class StoreService: IStoreService
    {
        public StoreService()
        {
        }

		public async Task<IList<Store>> GetStores(object brand)
		{
			using HttpClient httpClient = new HttpClient();
			httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parse));

			try
			{
                using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_liststore + brand);
				var result = response.Content.ReadAsStringAsync().Result;

				var def = new StoreObject() { };
				var data = JsonConvert.DeserializeAnonymousType(result, def);

				return (data.value.items);
			}
			catch (HttpRequestException e)
			{
				return (new Store[] { });
			}
			catch (NullReferenceException e)
			{
				return (new Store[] { });
            }
            catch(Exception e)
            {
                return (new Store[] { });
            }
		}

        public async Task<IList<Store>> GetStores2(object gadget)
		{
			using HttpClient httpClient = new HttpClient();
			httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parse));

			try
			{
                using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_liststore2 + gadget);
				var result = response.Content.ReadAsStringAsync().Result;

				var def = new StoreObject() { };
				var data = JsonConvert.DeserializeAnonymousType(result, def);

				return (data.value.items);
			}
			catch (HttpRequestException e)
			{
				return (new Store[] { });
			}
			catch (NullReferenceException e)
			{
				return (new Store[] { });
            }
            catch(Exception e)
            {
                return (new Store[] { });
            }
		}
    }
}
