/*
 * Describes one year entry: display text, id and the nullable date range it covers.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts
{
    public class CIIYearDataResponse
    {
        public string YearDisplayText { get; set; }
        public string YearDataId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
