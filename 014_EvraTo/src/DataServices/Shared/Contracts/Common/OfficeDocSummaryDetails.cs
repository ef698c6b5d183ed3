/*
 * One office's DOC value on a given date, with the office's friendly names and the id of its
 * parent office.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class OfficeDocSummaryDetails
    {
        public string OfficeId { get; set; }
        public string OfficeFriendlyName { get; set; }
        public string OfficeFriendlyShortName { get; set; }
        public DateTime? OfficeDocDate { get; set; }
        public string ParentOfficeID { get; set; }
        public decimal? DOCValue { get; set; }
    }
}
