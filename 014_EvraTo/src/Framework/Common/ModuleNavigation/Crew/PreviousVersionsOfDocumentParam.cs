/*
 * Holds a document's file name, description and CloudTableId for looking up its previous versions.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class PreviousVersionsOfDocumentParam
    {
        public string FileName { get; set; }
        public string FileDescription { get; set; }
        public string CloudTableId { get; set; }
    }
}
