namespace StandIn.Server
{
    /// <summary>The face service's REST interface (filled in by the binding issue).</summary>
    public static class FaceRoutes
    {
        public static void Map(WebApplication app, string dataDir)
        {
        }
    }
}
