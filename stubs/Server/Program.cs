// Stand-in server, not a product: it plays the app's back end (rates, news, featured apps), the
// image search and the face service on this machine, bound to 127.0.0.1, from the files in data/.
// Usage: dotnet run --project stubs/Server -- [url]   (default http://127.0.0.1:5080)
namespace StandIn.Server
{
    public static class StandInServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        /// <summary>Builds the server on url with every route mapped; dataDir holds its data files.</summary>
        public static WebApplication Build(string url, string dataDir = null)
        {
            dataDir = dataDir ?? Path.Combine(AppContext.BaseDirectory, "data");
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls(url);
            var app = builder.Build();
            AppRoutes.Map(app, dataDir);
            FaceRoutes.Map(app, dataDir);
            return app;
        }

        public static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : DefaultUrl;
            var app = Build(url);
            Console.WriteLine("stand-in server on " + url);
            app.Run();
        }
    }
}
