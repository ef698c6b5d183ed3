/*
 * Carries four string search fields, SuitId, PassagerName, VesselId and VesselName, each null when
 * not set and none checked.
 */
#region NameSpaces
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
#endregion

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMSearchRequest
    {
        public string SuitId { get; set; }

        public string PassagerName { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }
    }
}
