using System;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : ExternalIntegrationResponseViewModel
    {

        /// <summary>
        /// Get decimal nullable value from float 
        /// </summary>
        private decimal? GetDecimalFromFloat(float? value)
        {
            // A null value fails the lifted comparison, so null, zero and negatives all return
            // null. Rounding works on the widened double, not the float.
            return value > 0 ? Convert.ToDecimal(Math.Round((double)value, 2)) : (decimal?)null;
        }

        /// <summary>
        /// Get decimal value
        /// </summary>
        private decimal? GetDecimalValue(decimal? decimalValue)
        {
            // Only zero and null become null here; negative amounts are kept and rounded, e.g.
            // -3.456 gives -3.46.
            return decimalValue.GetValueOrDefault() != 0 ? Math.Round((decimal)decimalValue, 2) : (decimal?)null;
        }

        /// <summary>
        /// Get rounded nullable float value
        /// </summary>
        private float? GetFloatValue(float? floatValue)
        {
            // Same rule as the float-to-decimal helper, but the rounded double is narrowed back to
            // float.
            return floatValue > 0 ? (float?)Math.Round((double)floatValue, 2) : (float?)null;
        }
    }
}
