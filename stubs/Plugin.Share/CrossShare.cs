// Stand-in of the share plug-in: the phone's share sheet is a device screen, so this one prints
// what it would offer to share.
using System;
using System.Threading.Tasks;
using Plugin.Share.Abstractions;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public interface IShare
    {
        Task<bool> Share(ShareMessage message);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        public static bool IsSupported => true;

        public static IShare Current { get; } = new ShareSheet();

        private sealed class ShareSheet : IShare
        {
            public Task<bool> Share(ShareMessage message)
            {
                Console.WriteLine($"share sheet: {message.Title}: {message.Text} {message.Url}");
                return Task.FromResult(true);
            }
        }
    }
}
