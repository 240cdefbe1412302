/*
 * Tests FileSystemOperations in a fresh temporary folder for each test, because xUnit builds a new
 * class instance for every test. The pick tests replace standard input with prepared lines, which
 * the pickers read as typed answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CommonDialogs.Maui;
using Xunit;

namespace Tests
{
    public class FileSystemOperationsTests
    {
        readonly IFileSystemOperations _operations = new FileSystemOperations();
        readonly FilePickOptions _options = new FilePickOptions();
        /// <summary>
        /// Each test has its own folder, so names such as a.txt can repeat across tests without
        /// clashing.
        /// </summary>
        readonly string _root = Directory.CreateTempSubdirectory().FullName;

        string NewFile(string name, string text = "")
        {
            var path = Path.Combine(_root, name);
            File.WriteAllText(path, text);
            return path;
        }

        string Read(string path, string mode)
        {
            // Disposing the reader also closes the stream that OpenFile returned.
            using var reader = new StreamReader(_operations.OpenFile(path, mode));
            return reader.ReadToEnd();
        }

        [Fact]
        public void CreatesAFolderAndAFileThenWritesAndReadsBack()
        {
            var folder = _operations.CreateFolder(_root, "child");
            var file = _operations.CreateFile(folder.PlatformPath, "a.txt").PlatformPath;
            using (var writer = new StreamWriter(_operations.OpenFile(file, FileOperations.Write)))
            {
                writer.Write("hello");
            }
            Assert.Equal("hello", Read(file, FileOperations.Read));
        }

        [Fact]
        public void ReadWriteKeepsTheContentWriteEmptiesItAndUnknownModesThrow()
        {
            var path = NewFile("b.txt", "abc");
            Assert.Equal("abc", Read(path, FileOperations.ReadWrite));
            // Opening for Write and closing at once is enough to cut the file to zero length.
            _operations.OpenFile(path, FileOperations.Write).Dispose();
            Assert.Equal("", File.ReadAllText(path));
            // This relies on "a" matching none of the three mode constants, so it reaches the
            // switch's default arm.
            Assert.Throws<ArgumentException>(() => _operations.OpenFile(path, "a"));
        }

        [Fact]
        public async Task PicksAFileAfterRefusingAMissingOne()
        {
            var path = NewFile("a.txt");
            // The first line names a missing path, so the picker must refuse it and accept the
            // second line.
            Console.SetIn(new StringReader(path + ".missing\n" + path));
            Assert.Equal(path, (await _operations.PickFileAsync(_options)).PlatformPath);
        }

        [Fact]
        public async Task PicksFilesUntilAnEmptyLine()
        {
            var paths = new[] { NewFile("a.txt"), NewFile("b.txt") };
            // The empty line ends the list, so the path after it must not be picked.
            Console.SetIn(new StringReader(string.Join("\n", paths) + "\n\n" + paths[0]));
            Assert.Equal(paths, (await _operations.PickFilesAsync(_options)).Select(p => p.PlatformPath));
        }

        [Fact]
        public async Task PicksAFolder()
        {
            Console.SetIn(new StringReader(_root));
            Assert.Equal(_root, (await _operations.PickFolderAsync(_options)).PlatformPath);
        }

        [Fact]
        public async Task CancelledPicksGiveNothing()
        {
            // Each single pick uses up one empty line, and the multiple pick then meets end of
            // input, which also ends it with no files.
            Console.SetIn(new StringReader("\n\n"));
            Assert.Null(await _operations.PickFileAsync(_options));
            Assert.Null(await _operations.PickFolderAsync(_options));
            Assert.Empty(await _operations.PickFilesAsync(_options));
        }
    }
}
