/*
 * Runs an image search for a query. The query text is URL-encoded onto Seting.url_listgimage under
 * the Seting.url_parsegimage base. The body is parsed straight into GimageItems, with no value
 * wrapper, and its items are returned. A null query throws on ToString inside the try, so like
 * every other failure it yields an empty array.
 */
using Myapp.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Myapp.Services
{
    public class GimageService: IGimageService
    {
        public GimageService()
        {
        }

        public async Task<IList<Gimage>> GetGimages(object query)
        {
			using HttpClient httpClient = new HttpClient();
			httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parsegimage));

			try
			{
				// The query's ToString is form-encoded, spaces turned into '+', so ampersands or
				// equals signs in it stay part of the search text.
				using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listgimage + WebUtility.UrlEncode(query.ToString()));
				var result = response.Content.ReadAsStringAsync().Result;

				var def = new GimageItems() { };
				// The items key must be at the top level of the response, because nothing unwraps
				// a value object first.
				var data = JsonConvert.DeserializeAnonymousType(result, def);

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
