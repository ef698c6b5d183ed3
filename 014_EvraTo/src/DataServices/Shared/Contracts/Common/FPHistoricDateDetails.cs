/*
 * One month entry: the month's date, which may be null, an identifier and the month's display
 * text.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class FPHistoricDateDetails
    {
        public DateTime? MonthDate { get; set; }
        public string Identifier { get; set; }
        public string MonthDescription { get; set; }
    }
}
