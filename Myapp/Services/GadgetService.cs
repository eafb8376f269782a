/*
 * Fetches the gadget list from Seting.url_listgadget under the Seting.url_parse base. The body is
 * parsed as GadgetObject and value.items is returned. Any exception, including a response without
 * value, returns an empty array.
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
    public class GadgetService: IGadgetService
    {
        public GadgetService()
        {
        }

        public async Task<IList<Gadget>> GetGadgets()
        {
			using HttpClient httpClient = new HttpClient();
			httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parse));

			try
			{
				using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listgadget);
				var result = response.Content.ReadAsStringAsync().Result;

				var def = new GadgetObject() { };
				// If value is present but has no items, the result is null rather than empty.
				var data = JsonConvert.DeserializeAnonymousType(result, def);

				return (data.value.items);
			}
			catch (HttpRequestException e)
			{
				return (new Gadget[] { });
			}
			catch (NullReferenceException e)
			{
				return (new Gadget[] { });
            }
            catch(Exception e)
            {
                return (new Gadget[] { });
            }
        }
    }
}
