/*
 * Carries out file and folder operations on plain file system paths. Creating and opening go
 * straight through System.IO. Picks go through MAUI's FilePicker and the Community Toolkit's
 * FolderPicker, and each chosen path is wrapped in a FileSystemPickResult. A single file or folder
 * pick gives null when nothing is chosen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Storage;
using Microsoft.Maui.Storage;

namespace CommonDialogs.Maui
{
    // Platform paths are paths of the file system.
    public class FileSystemOperations : IFileSystemOperations
    {
        public FileSystemPickResult CreateFile(string platformFolderPath, string childPath)
        {
            var path = Path.Combine(platformFolderPath, childPath);
            // Disposing closes the new handle at once, so a later OpenFile on the same path is not
            // blocked; an existing file is emptied.
            File.Create(path).Dispose();
            return new FileSystemPickResult(path);
        }

        public FileSystemPickResult CreateFolder(string platformFolderPath, string childPath)
        {
            // CreateDirectory also succeeds when the folder already exists, and FullName makes the
            // path absolute even if the input was relative.
            return new FileSystemPickResult(Directory.CreateDirectory(Path.Combine(platformFolderPath, childPath)).FullName);
        }

        public Stream OpenFile(string platformPath, string fileOpenMode)
        {
            // Write creates or truncates, ReadWrite keeps existing content and creates a missing
            // file, and Read throws when the file is absent.
            return fileOpenMode switch
            {
                FileOperations.Read => new FileStream(platformPath, FileMode.Open, FileAccess.Read),
                FileOperations.Write => new FileStream(platformPath, FileMode.Create, FileAccess.Write),
                FileOperations.ReadWrite => new FileStream(platformPath, FileMode.OpenOrCreate, FileAccess.ReadWrite),
                _ => throw new ArgumentException("Unknown file open mode: " + fileOpenMode, nameof(fileOpenMode)),
            };
        }

        public async Task<FileSystemPickResult> PickFileAsync(FilePickOptions pickOptions)
        {
            var file = await FilePicker.PickAsync();
            return file == null ? null : new FileSystemPickResult(file.FullPath);
        }

        public async Task<IEnumerable<FileSystemPickResult>> PickFilesAsync(FilePickOptions pickOptions)
        {
            var files = await FilePicker.PickMultipleAsync();
            return files.Select(file => new FileSystemPickResult(file.FullPath)).ToList();
        }

        public async Task<FileSystemPickResult> PickFolderAsync(FilePickOptions pickOptions)
        {
            var result = await FolderPicker.PickAsync(CancellationToken.None);
            return result.IsSuccessful ? new FileSystemPickResult(result.Folder.Path) : null;
        }
    }
}
