/*
 * A part name and maker reference pair from bulk import validation.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class PMSLibraryValidateSpareBulkImportResponse
    {
        public string PartName { get; set; }
        public string MakerRefNo { get; set; }

    }
}
