/*
 * VesselId plus a ComponentIds string list that stays null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselEquipmentListByPgrIdRequest
    {
        public string VesselId { get; set; }
        public List<string> ComponentIds { get; set; }

    }
}
