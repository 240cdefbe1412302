/*
 * Declares a contract for file-system work on a platform: creating a file or folder under a
 * platform folder path, opening a platform path as a stream in a given mode, and asynchronously
 * picking one file, several files or a folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace CommonDialogs.Maui
{
    public interface IFileSystemOperations
    {
        FileSystemPickResult CreateFile(string platformFolderPath, string childPath);

        FileSystemPickResult CreateFolder(string platformFolderPath, string childPath);

        /// <summary>
        /// FileOperations holds mode strings "r", "rw" and "w".
        /// </summary>
        Stream OpenFile(string platformPath, string fileOpenMode);

        Task<FileSystemPickResult> PickFileAsync(FilePickOptions pickOptions);

        Task<IEnumerable<FileSystemPickResult>> PickFilesAsync(FilePickOptions pickOptions);

        Task<FileSystemPickResult> PickFolderAsync(FilePickOptions pickOptions);
    }
}
