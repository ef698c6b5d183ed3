/*
 * Reports one timesheet Excel export: pay and vessel ids, a generated flag, message and exception
 * text, file name, and lists of PPC ids and recipients.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollTimesheetExcelExportDetailReponse
    {
        public string PayId { get; set; }
        public string VesselId { get; set; }
        public bool IsGenerated { get; set; }
        public string Message { get; set; }
        public string ExceptionMessage { get; set; }
        public string FileName { get; set; }

        public List<string> PPC_IdList { get; set; }

        public List<string> Recipients { get; set; }
    }
}
