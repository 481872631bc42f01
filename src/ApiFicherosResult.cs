/*
 * Plain data holder for a file lookup: folder, names, optional size, text content and an existence
 * flag.
 */
namespace Dalrazo.Api
{
    public class ApiFicherosResult
    {
        public string Folder { get; set; }
        public string Nombre { get; set; }
        public string FullName { get; set; }
        public decimal? Size { get; set; }

        public string Contenido { get; set; }

        public bool Existe { get; set; }
    }
}
