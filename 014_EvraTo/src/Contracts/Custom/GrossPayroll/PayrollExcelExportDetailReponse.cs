/*
 * Reports the outcome of a payroll Excel export for one pay id: whether a file was generated,
 * messages, the file name and a PPC_Id list.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExcelExportDetailReponse
    {
        public string PayId { get; set; }
        public bool IsGenerated { get; set; }
        public string Message { get; set; }
        public string ExceptionMessage { get; set; }
        public string FileName { get; set; }
        public List<string> PPC_IdList { get; set; }
    }
}
