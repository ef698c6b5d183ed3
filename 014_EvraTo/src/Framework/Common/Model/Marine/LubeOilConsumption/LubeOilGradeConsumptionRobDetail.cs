/*
 * Stores a single attribute reading for one grade and component on a reading date, tied to a LosId
 * and identified by LorId; the reading has both a nullable numeric and a text value slot, plus an
 * optional reason, source type and unit.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeConsumptionRobDetail
    {
        public string LorId { get; set; }
        public string LosId { get; set; }
        public string GrdId { get; set; }
        public string ComponentId { get; set; }
        public DateTime? ReadingDate { get; set; }
        public string MlaIdAttribute { get; set; }
        public decimal? AttributeNumericValue { get; set; }
        public string AttributeTextValue { get; set; }
        public string MlaIdReason { get; set; }
        public string Reason { get; set; }
        public string MlaIdSourceType { get; set; }
        public string UnitId { get; set; }
        public string UnitDescription { get; set; }
    }
}
