/*
 * String codes naming read, read-write and write access modes.
 */
namespace CommonDialogs.Maui
{
    public static class FileOperations
    {
        public const string Read = "r";
        public const string ReadWrite = "rw";
        public const string Write = "w";
    }
}
