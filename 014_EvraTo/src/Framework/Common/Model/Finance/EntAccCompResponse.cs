/*
 * Returns one accounting company row: id, name, status id and text, chart header id, base
 * currency, an inactive flag, source location, and nullable financial year start and end dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
   public class EntAccCompResponse
    {
        public string AccCmpId { get; set; }
        public string AccCmpName { get; set; }
        public string AccCmpStsId { get; set; }
        public string AccCmpStsDesc { get; set; }
        public string ChrHdrId { get; set; }
        public string BseCur { get; set; }
        public bool IsInActv { get; set; }
        public string CoySourceLocation { get; set; }
        public DateTime? FinancialYearEndDate { get; set; }
        public DateTime? FinancialYearStartDate { get; set; }
    }
}
