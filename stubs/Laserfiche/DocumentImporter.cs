// Stand-in for Laserfiche.DocumentServices.DocumentImporter: each imported image file becomes a
// page of the document (kept whole in the repository file, see Repository.cs).
using Laserfiche.RepositoryAccess;

namespace Laserfiche.DocumentServices
{
    public class DocumentImporter
    {
        public DocumentInfo Document { get; set; }

        public void ImportImages(string file)
        {
            Document.AddPage(file);
        }
    }
}
