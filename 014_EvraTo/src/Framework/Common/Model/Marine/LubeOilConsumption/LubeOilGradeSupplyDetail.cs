/*
 * Holds the supply for one grade: grade identity and category, unit, the supplied quantity with
 * its LorId, the underlying supply readings and a nullable order line count.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeSupplyDetail
    {
        public string GrdId { get; set; }
        public string GradeName { get; set; }
        public decimal? GradeTbnValue { get; set; }
        public string VlkIdGradeCategory { get; set; }
        public string GradeCategory { get; set; }
        public string UnitId { get; set; }
        public string UnitDescription { get; set; }
        public decimal? Supply { get; set; }
        public string LorId { get; set; }
        public List<LubeOilGradeConsumptionRobDetail> GradeSupplyData { get; set; }
        public int? OrderLinesCount { get; set; }
    }
}
