/*
 * Extends the base paged request with filters for parts remaining on a vessel: part name, owner,
 * maker reference and maker id, drawing position, vessel and company.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RemainingPartsInVesselMainRequest: BasePagedRequest
    {
        public string PartName { get; set; }
        public string VesselOwnerId { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string VesId { get; set; }
        public string CoyId { get; set; }
        public string MakerId { get; set; }
    }
}
