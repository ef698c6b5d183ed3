/*
 * Saves one payscale item detail, with a flag to refetch it after saving.
 */
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SavePayscaleDetailsRequest
    {
        public PayScaleItemDetail PayScaleItemDetail { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
