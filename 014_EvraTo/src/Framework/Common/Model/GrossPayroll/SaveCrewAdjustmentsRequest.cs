/*
 * Saves payroll period transaction adjustments with bulk and off-signer flags; same shape as
 * AddEditCrewAccumulatorDetailsRequest.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveCrewAdjustmentsRequest
    {
        public List<PayrollPeriodTransactionDetail> AdjustmentList { get; set; }

        public bool IsForBulkAdjustment { get; set; }

        public bool IsForOffSigners { get; set; }
    }
}
