/*
 * Names six dialog open modes, numbered 0 to 5 in declaration order.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance
{
    public enum UniqueIdentiferDialogType
    {
        Add,
        AddFromGoodsReciept,
        Edit,
        View,
        ViewAndEdit,
        ViewAndEditFromGoodsReceipt,
    }
}
