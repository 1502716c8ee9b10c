// Stand-in for the Windows known-folders service, which Uno does not implement
// (KnownFolders.VideosLibrary throws NotImplementedException there). Compiled into AVC, it takes the
// place of Uno's type: VideosLibrary is the user's Videos folder ($XDG_VIDEOS_DIR, else ~/Videos).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Windows.Storage
{
    public static class KnownFolders
    {
        public static StorageFolder VideosLibrary
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("XDG_VIDEOS_DIR");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Videos");
                Directory.CreateDirectory(path);
                return Task.Run(async () => await StorageFolder.GetFolderFromPathAsync(path)).GetAwaiter().GetResult();
            }
        }
    }
}
