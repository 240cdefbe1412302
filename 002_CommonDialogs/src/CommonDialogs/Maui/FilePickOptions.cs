/*
 * Holds no settings; one instance is handed to each pick call.
 */
namespace CommonDialogs.Maui
{
    public class FilePickOptions
    {
    }
}
