/*
 * Carries a list of payroll period transaction adjustments plus bulk adjustment and off-signer
 * flags; its shape matches SaveCrewAdjustmentsRequest property for property.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class AddEditCrewAccumulatorDetailsRequest
    {
        public List<PayrollPeriodTransactionDetail> AdjustmentList { get; set; }

        public bool IsForBulkAdjustment { get; set; }

        public bool IsForOffSigners { get; set; }
    }
}
