/*
 * Summarises one lube oil report period with lower-camel-case property names; closingDate is a
 * string while fromDate and toDate are nullable DateTime.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilGradeConsumptionSummary
    {
        public string losId { get; set; }
        public string vesId { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string statusId { get; set; }
        public string statusName { get; set; }
        public string closingDate { get; set; }
        public bool isDeleted { get; set; }
    }
}
