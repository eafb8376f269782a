/*
 * Fetches the news list from Seting.url_listnews under the Seting.url_parsenews base. The body is
 * parsed as NewsObject and value.items is returned. Every exception, a missing value object
 * included, ends in an empty array.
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
    public class NewsService: INewsService
    {
        public NewsService()
        {
        }

        public async Task<IList<News>> GetNewss()
        {
            using HttpClient httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(Seting.Url(Seting.url_parsenews));

            try
            {
                using HttpResponseMessage response = await httpClient.GetAsync(Seting.url_listnews);
                var result = response.Content.ReadAsStringAsync().Result;

                var def = new NewsObject() { };
                // A present value without items makes this return null rather than an empty array.
                var data = JsonConvert.DeserializeAnonymousType(result, def);

                return (data.value.items);
            }
            catch (HttpRequestException e)
            {
                return (new News[] { });
            }
            catch (NullReferenceException e)
            {
                return (new News[] { });
            }
            catch (Exception e)
            {
                return (new News[] { });
            }
        }
    }
}
