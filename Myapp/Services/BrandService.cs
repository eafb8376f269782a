/*
 * Fetches the brand list. Each call creates its own HttpClient, GETs Seting.url_listbrand against
 * the base that Seting.Url returns, parses the body as BrandObject and returns value.items. The
 * status code is not examined, so any body is parsed. Every exception, including a missing value
 * object, becomes an empty array.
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
    public class BrandService: IBrandService
    {
        public BrandService()
        {
        }

        public async Task<IList<Brand>> GetBrands()
        {
            using HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parse));

            try
            {
                using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listbrand);
                var result = response.Content.ReadAsStringAsync().Result;

                var def = new BrandObject() { };
                // The def instance only supplies the target type. A value whose items key is
                // absent returns null, not an empty array.
                var data = JsonConvert.DeserializeAnonymousType(result, def);

                return (data.value.items);
            }
            catch (HttpRequestException e)
            {
                return (new Brand[] { });
            }
            catch (NullReferenceException e)
            {
                return (new Brand[] { });
            }
            catch (Exception e)
            {
                return (new Brand[] { });
            }
        }
    }
}
