// Stand-in of the app's own web back end (rates, news, featured apps) and of the image search,
// not a product: each answer is computed from the request and data/app.json.
using System.Globalization;
using System.Text.Json.Nodes;

namespace StandIn.Server
{
    /// <summary>
    /// Serves the back end's endpoints from data/app.json, which is read once when Map runs. Banks,
    /// currencies, rates, news and featured links are wrapped as {count, value: {items}}, and image
    /// search returns {items}. Brand, gadget and store are matched case-insensitively, and picture
    /// names become links to this server's /pictures route, which serves files from the pictures
    /// folder as PNG.
    /// </summary>
    public static class AppRoutes
    {
        private static readonly CultureInfo Indonesia = new CultureInfo("id-ID");

        public static void Map(WebApplication app, string dataDir)
        {
            var data = JsonNode.Parse(File.ReadAllText(Path.Combine(dataDir, "app.json")));
            var pictures = Path.Combine(dataDir, "pictures");

            app.MapGet("/parse/ikurs/kurs3.php", () => Listing(data["banks"].AsArray()));
            app.MapGet("/parse/ikurs/kurs4.php", (HttpRequest request) =>
                Listing(data["currencies"].AsArray().Select(c => new { gadget = (string)c["gadget"], custom1 = Picture(request, (string)c["picture"]) })));
            app.MapGet("/parse/ikurs/kurs1.php", (HttpRequest request) => Listing(Rates(data, "brand", request.Query["brand"])));
            app.MapGet("/parse/ikurs/kurs2.php", (HttpRequest request) => Listing(Rates(data, "gadget", request.Query["gadget"])));
            app.MapGet("/parse/maku/news1.php", (HttpRequest request) =>
            {
                var limit = int.TryParse(request.Query["limit"], out var n) ? n : int.MaxValue;
                return Listing(data["news"].AsArray()
                    .Where(item => Same((string)item["store"], request.Query["store"]))
                    .Take(limit)
                    .Select(item => new
                    {
                        gadget = (string)item["gadget"],
                        description = (string)item["description"],
                        custom1 = (string)item["custom1"],
                        custom2 = (string)item["custom2"],
                        image = Picture(request, (string)item["image"]),
                        link = (string)item["link"],
                    }));
            });
            app.MapGet("/parse/link/featuredlink-info.json", (HttpRequest request) =>
                Listing(data["featured"].AsArray().Select(item => new
                {
                    brand = (string)item["brand"],
                    gadget = (string)item["gadget"],
                    image = Picture(request, (string)item["image"]),
                    link = (string)item["link"],
                })));
            app.MapGet("/customsearch/v1/", (HttpRequest request) =>
            {
                var words = ((string)request.Query["q"] ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
                return Results.Json(new
                {
                    items = data["pictures"].AsArray()
                        .Where(p => words.Length > 0 && words.All(w => ((string)p["title"]).Contains(w, StringComparison.OrdinalIgnoreCase)))
                        .Select(p => new { title = (string)p["title"], link = Picture(request, (string)p["picture"]) }),
                });
            });
            app.MapGet("/pictures/{name}", (string name) =>
            {
                var path = Path.Combine(pictures, Path.GetFileName(name));
                return File.Exists(path) ? Results.File(path, "image/png") : Results.NotFound();
            });
        }

        /// <summary>The shape that the app's services read: {count, value: {items}}.</summary>
        private static IResult Listing<T>(IEnumerable<T> items)
        {
            var list = items.ToList();
            return Results.Json(new { count = list.Count, value = new { items = list } });
        }

        /// <summary>The rates whose field equals value, with sell, buy and the calculator's rate as the app shows them.</summary>
        private static IEnumerable<object> Rates(JsonNode data, string field, string value)
            => data["rates"].AsArray()
                .Where(rate => Same((string)rate[field], value))
                .Select(rate => new
                {
                    brand = (string)rate["brand"],
                    gadget = (string)rate["gadget"],
                    image1 = ((double)rate["rate"]).ToString("N2", Indonesia),
                    fimage1 = ((double)rate["sell"]).ToString("N2", Indonesia),
                    fimage2 = ((double)rate["buy"]).ToString("N2", Indonesia),
                    fstamp = DateTimeOffset.FromUnixTimeSeconds((long)rate["stamp"]).ToOffset(TimeSpan.FromHours(7)).ToString("dd MMM yyyy HH:mm", Indonesia) + " WIB",
                });

        private static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        private static string Picture(HttpRequest request, string name)
            => string.IsNullOrEmpty(name) ? "" : $"{request.Scheme}://{request.Host}/pictures/{name}";
    }
}
