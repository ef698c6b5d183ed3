/*
 * Wraps an AddEntityOrderLinesRequest with a RefetchAfterSave flag that is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityOrderLinesRequest
    {
        public Contracts.Custom.EntityPurchasing.AddEntityOrderLinesRequest Item { get; set; }

        public bool RefetchAfterSave { get; set; }

    }

}
