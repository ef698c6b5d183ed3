/*
 * RecordId string and an optional WorkFlowFunctionalityEnum value that stays null when no
 * functionality is given.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVoyageReportingControlRightsRequest
    {
        public string RecordId { get; set; }

        public WorkFlowFunctionalityEnum? Functionality { get; set; }
    }
}
