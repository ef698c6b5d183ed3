/*
 * Batches payroll period requests for portage generation, with a flag to also mail the master.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GeneratePayrollPortageRequest
    {
        public List<PayrollPeriodRequest> PayrollExcelRequest { get; set; }

        public bool SendMailToMaster { get; set; }
    }
}
