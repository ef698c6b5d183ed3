using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Lists the purchase order statuses that belong to a purchase order stage.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class PurchaseStatusAttribute : Attribute
    {
        public PurchaseOrderStatus[] ValidStatusList { get; set; }

        public PurchaseStatusAttribute(params PurchaseOrderStatus[] values)
        {
            ValidStatusList = values;
        }
    }
}
