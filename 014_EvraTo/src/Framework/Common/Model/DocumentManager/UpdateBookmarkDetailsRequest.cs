/*
 * Updates or deletes the bookmark attributes for DatId, chosen by IsDelete. The details type is
 * written with its namespace.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class UpdateBookmarkDetailsRequest
    {
        public string DatId { get; set; }
        public bool IsDelete { get; set; }
        public Contracts.Custom.Document.DocManFileMarkDetails FileAttributeDetails { get; set; }
    }
}
