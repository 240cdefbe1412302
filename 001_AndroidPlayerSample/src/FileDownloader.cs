using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;


namespace AndroidPlayerSample
{
    public class FileDownloader
    {
        public async Task DownloadFileAsync(string url, string fileName)
        {
            try
            {
                // Obtienes el directorio donde se almacenarán los archivos
                // Descargas el archivo
                using (HttpClient client = new HttpClient())
                {
                    // ResponseHeadersRead returns once the headers arrive, so the body is streamed
                    // to disk instead of being buffered whole in memory.
                    HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
                    // A non-success status throws into the catch below before any file is created.
                    response.EnsureSuccessStatusCode();

                    using (var contentStream = await response.Content.ReadAsStreamAsync())
                    {
                        // Combina la ruta del directorio con el nombre del archivo
                        string filePath = System.IO.Path.Combine(FileSystem.AppDataDirectory, fileName);

                        // Crea un archivo vacío y escribe los datos descargados en él
                        using (var fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                        {
                            // FileMode.Create truncates an existing file of the same name, and an
                            // error mid-copy leaves a partial file behind.
                            await contentStream.CopyToAsync(fileStream);

                        }
                        // Ahora puedes utilizar filePath para trabajar con el archivo descargado
                        Console.WriteLine("Archivo descargado y guardado en: " + filePath);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged, then passed on to the caller.
                Console.WriteLine("Error durante la descarga: " + ex.Message);
                throw;
            }
        }
    }
}
