// Stand-in for Plugin.Media (Xam.Plugin.Media): the phone's camera and gallery. The camera "sees" the picture files
// of $FENRIREN_DEVICE/Camera in name order and stores each shot as a new file; the gallery is
// $FENRIREN_DEVICE/Gallery, from which the file named in NextPick (set by the phone) or else the newest is picked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public class MediaFile : IDisposable
    {
        public MediaFile(string path) { Path = path; }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose() { }
    }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class PickMediaOptions
    {
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static bool IsSupported => true;

        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation
    {
        private static readonly string DeviceFolder = Path.GetFullPath(
            string.IsNullOrEmpty(Environment.GetEnvironmentVariable("FENRIREN_DEVICE")) ? "device-data" : Environment.GetEnvironmentVariable("FENRIREN_DEVICE"));
        private static readonly string CameraFolder = Path.Combine(DeviceFolder, "Camera");
        private static readonly string GalleryFolder = Path.Combine(DeviceFolder, "Gallery");
        private int shots;

        /// <summary>File name in the gallery that the user chooses at the next pick; used once.</summary>
        public string NextPick { get; set; }

        public bool IsCameraAvailable => Directory.Exists(CameraFolder);
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;

        /// <summary>Null when there is no picture to take (the user closed the camera).</summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var pictures = Directory.Exists(CameraFolder) ? Directory.GetFiles(CameraFolder).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
            if (pictures.Length == 0) return Task.FromResult<MediaFile>(null);
            var source = pictures[shots++ % pictures.Length];

            var folder = Path.Combine(DeviceFolder, "Pictures", options.Directory ?? "");
            Directory.CreateDirectory(folder);
            var name = Path.GetFileNameWithoutExtension(options.Name);
            var target = Path.Combine(folder, name + Path.GetExtension(source));
            for (int i = 1; File.Exists(target); i++)
                target = Path.Combine(folder, name + "_" + i + Path.GetExtension(source));
            File.Copy(source, target);
            return Task.FromResult(new MediaFile(target));
        }

        /// <summary>Null when the gallery has nothing to pick or the chosen file is not there (the user cancelled).</summary>
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options)
        {
            var choice = NextPick;
            NextPick = null;
            string path = choice != null
                ? Path.Combine(GalleryFolder, choice)
                : Directory.Exists(GalleryFolder) ? new DirectoryInfo(GalleryFolder).GetFiles().OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault()?.FullName : null;
            return Task.FromResult(path != null && File.Exists(path) ? new MediaFile(path) : null);
        }

        public async Task<List<MediaFile>> PickPhotosAsync()
        {
            var file = await PickPhotoAsync(null);
            return file == null ? null : new List<MediaFile> { file };
        }
    }
}
