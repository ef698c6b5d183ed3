using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    /// <summary>
    /// Pairs one PayId with a list of multi-type bulk adjustment details to validate.
    /// </summary>
    public class ValidateBulkAdjustmentRequest
    {
        public string PayId { get; set; }

        public List<ValidateZENNOZAMultiTypeBulkAdjustmentRequest> BulkAdjustmentDetails { get; set; }
    }
}
