using Myapp.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Myapp.Services
{
    /// <summary>
    /// Runs an image search against the Google Custom Search API; any failure returns an empty
    /// list.
    /// </summary>
    public class GimageService: IGimageService
    {
        public GimageService()
        {
        }

        public async Task<IList<Gimage>> GetGimages(object query)
        {
			HttpClient httpClient = new HttpClient();
			httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parsegimage));

			try
			{
				// The query is appended unescaped through its ToString, so spaces or ampersands in
				// it change the request.
				HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listgimage + query);
				var result = response.Content.ReadAsStringAsync().Result;

				var def = new GimageItems() { };
				var data = JsonConvert.DeserializeAnonymousType(result, def);

				// Search results carry items at the top level, unlike the other services'
				// value.items wrapper.
				return (data.items);
			}
			catch (HttpRequestException e)
			{
				return (new Gimage[] { });
			}
			catch (NullReferenceException e)
			{
				return (new Gimage[] { });
            }
            catch(Exception e)
            {
                return (new Gimage[] { });
            }
        }
    }
}
