// Stand-ins for MAUI's Microsoft.Maui.Storage and CommunityToolkit.Maui.Storage: the app data
// folder is a folder of this machine, and the pickers ask for paths on the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Maui.Storage
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Directory.CreateDirectory(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            AppDomain.CurrentDomain.FriendlyName)).FullName;
    }

    public class FileResult
    {
        public string FullPath { get; init; }
    }

    public static class FilePicker
    {
        public static Task<FileResult> PickAsync()
        {
            var path = ConsolePicker.Ask("file", File.Exists);
            return Task.FromResult(path == null ? null : new FileResult { FullPath = path });
        }

        // One file a line, until an empty line or the end of input.
        public static async Task<IEnumerable<FileResult>> PickMultipleAsync()
        {
            var files = new List<FileResult>();
            for (FileResult file; (file = await PickAsync()) != null;)
            {
                files.Add(file);
            }
            return files;
        }
    }

    static class ConsolePicker
    {
        // Returns an existing path that the user typed, or null on an empty line or end of input.
        internal static string Ask(string what, Func<string, bool> exists)
        {
            while (true)
            {
                Console.WriteLine($"Pick a {what}:");
                var path = Console.ReadLine();
                if (string.IsNullOrEmpty(path))
                {
                    return null;
                }
                if (exists(path))
                {
                    return Path.GetFullPath(path);
                }
                Console.WriteLine($"Not found: {path}");
            }
        }
    }
}

namespace CommunityToolkit.Maui.Storage
{
    public class Folder
    {
        public string Path { get; init; }
    }

    public class FolderPickerResult
    {
        public Folder Folder { get; init; }
        public bool IsSuccessful => Folder != null;
    }

    public static class FolderPicker
    {
        public static Task<FolderPickerResult> PickAsync(CancellationToken cancellationToken)
        {
            var path = Microsoft.Maui.Storage.ConsolePicker.Ask("folder", Directory.Exists);
            return Task.FromResult(new FolderPickerResult { Folder = path == null ? null : new Folder { Path = path } });
        }
    }
}
