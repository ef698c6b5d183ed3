/*
 * Schedule row with FrpId, SplitPer, NoOfDays, DueOn and two amounts; every member except FrpId is
 * nullable, so absent values stay null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SchPayDetail
    {
        public string FrpId { get; set; }
        public decimal? SplitPer { get; set; }
        public int? NoOfDays { get; set; }
        public DateTime? DueOn { get; set; }
        public decimal? Amount { get; set; }
        public decimal? AmountInUSD { get; set; }
    }
}
