/*
 * Names one berth document by id and name, with an active flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class BerthDocumentDetails
    {
        public string DocumentId { get; set; }
        public string DocumentName { get; set; }
        public bool IsActive { get; set; }
    }
}
