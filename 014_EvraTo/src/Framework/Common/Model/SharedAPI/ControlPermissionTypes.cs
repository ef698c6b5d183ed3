using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    /// <summary>
    /// The controls whose permission a screen asks for; no file gives their keys, so the key is the name.
    /// </summary>
    public enum ControlPermissionTypes
    {
        [EnumValueData(Name = "View Suspended Estimated Over Purchase Orders", KeyValue = "ViewSuspendedEstimatedOverPurchaseOrders")]
        ViewSuspendedEstimatedOverPurchaseOrders
    }
}
