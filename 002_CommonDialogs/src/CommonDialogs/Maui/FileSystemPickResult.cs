namespace CommonDialogs.Maui
{
    /// <summary>
    /// A picked or created file or folder, by its platform path.
    /// </summary>
    public class FileSystemPickResult
    {
        public FileSystemPickResult(string platformPath)
        {
            PlatformPath = platformPath;
        }

        public string PlatformPath { get; }
    }
}
