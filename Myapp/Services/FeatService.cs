/*
 * Fetches the feat list with the same steps as the brand service. The base comes from
 * Seting.url_parselink and the path from Seting.url_listlink, and the body is parsed as FeatObject
 * before value.items is returned. A missing value object or any other exception yields an empty
 * array.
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
    public class FeatService: IFeatService
    {
        public FeatService()
        {
        }

        public async Task<IList<Feat>> GetFeats()
        {
            using HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parselink));

            try
            {
                using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listlink);
                var result = response.Content.ReadAsStringAsync().Result;

                var def = new FeatObject() { };
                // Only the type of def matters here. If value exists but items is absent, null is
                // returned instead of an empty array.
                var data = JsonConvert.DeserializeAnonymousType(result, def);

                return (data.value.items);
            }
            catch (HttpRequestException e)
            {
                return (new Feat[] { });
            }
            catch (NullReferenceException e)
            {
                return (new Feat[] { });
            }
            catch (Exception e)
            {
                return (new Feat[] { });
            }
        }
    }
}
