namespace StandIn.Server
{
    /// <summary>The app's own back end and the image search (filled in by the rates issue).</summary>
    public static class AppRoutes
    {
        public static void Map(WebApplication app, string dataDir)
        {
        }
    }
}
