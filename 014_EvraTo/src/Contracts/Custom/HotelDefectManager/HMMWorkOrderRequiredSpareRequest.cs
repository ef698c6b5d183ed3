/*
 * Bundles a list of HDMWorkOrderMappedSpares with the VesselId, HdwId and PtrId strings into one
 * request object, and the list stays null until it is assigned.
 */
#region NameSpaces
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
#endregion

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HMMWorkOrderRequiredSpareRequest
    {
        public List<HDMWorkOrderMappedSpares> SpareParts { get; set; }

        public string VesselId { get; set; }

        public string HdwId { get; set; }

        public string PtrId { get; set; }
    }
}
