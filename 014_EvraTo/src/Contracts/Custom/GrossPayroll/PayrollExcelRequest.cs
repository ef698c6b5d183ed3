/*
 * Wraps a list of Excel export requests with one flag that applies to the whole batch. The list is
 * null until set.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.GrossPayroll;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExcelRequest
    { 
        public List<TRExcelExportRequest> TRExcelExportList { get; set; }
        public bool MarkInitialBalancesImported { get; set; }
    }
}
