/*
 * Carries a vessel's opening stock readings for one reading date and status, each as a
 * LubeOilGradeConsumptionRobDetail row.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class SaveLubeOilOpeningStockRequest
    {
        public string VesselId { get; set; }
        public DateTime? ReadingDate { get; set; }
        public string MlaIdStatus { get; set; }
        public List<LubeOilGradeConsumptionRobDetail> OpeningStockData { get; set; }
    }
}
