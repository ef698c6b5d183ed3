/*
 * Updates one scanned document by id, setting its group and matched ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class UpdateCrewDocScannedRequest
    {
        public string ScannedDocumentId { get; set; }
        public string ScannedDocumentGroupId { get; set; }
        public string ScannedDocumentMatchedId { get; set; }
    }
}
