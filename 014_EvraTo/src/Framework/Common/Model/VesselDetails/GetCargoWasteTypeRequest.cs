/*
 * Discharge method and discharge type enums, used together to look up cargo waste types.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCargoWasteTypeRequest
    {
        public DischargeMethod Method{ get; set; }
        public DischargeType DischargeType { get; set; }


    }
}
