/*
 * A request carrying a type string, a company id and an optional DateFrom/DateTo range; either
 * bound may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class HFMDataSaveRequest
    {
        public string Type { get; set; }
        public string CompanyId { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
