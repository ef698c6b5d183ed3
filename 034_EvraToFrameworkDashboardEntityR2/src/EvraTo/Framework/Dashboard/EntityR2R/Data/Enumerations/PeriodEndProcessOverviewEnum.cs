using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.EntityR2R.Data.Enumerations
{
    /// <summary>
    /// The period end tiles: controller, roll-and-clear and fixed-asset depreciation. The start
    /// view model treats value 0 as a controller tile, and for controller and roll-and-clear tiles
    /// it looks the period up by matching the Name against the names of PeriodEndProcessOverviewPeriod,
    /// so the names of those members must stay "No Date Set", "1 Month", "3 Months", "6 Months" and
    /// "12 Months".
    /// </summary>
    public enum PeriodEndProcessOverviewEnum
    {
        [EnumValueData(Name = "No Date Set", KeyValue = "ControllerNoDate")]
        ControllerNoDate = 0,
        [EnumValueData(Name = "6 Months", KeyValue = "ControllerSixMonths")]
        ControllerSixMonths = 1,
        [EnumValueData(Name = "3 Months", KeyValue = "ControllerThreeMonths")]
        ControllerThreeMonths = 2,
        [EnumValueData(Name = "1 Month", KeyValue = "ControllerOneMonth")]
        ControllerOneMonth = 3,
        [EnumValueData(Name = "12 Months", KeyValue = "RollAndClearTwelveMonths")]
        RollAndClearTwelveMonths = 4,
        [EnumValueData(Name = "6 Months", KeyValue = "RollAndClearSixMonths")]
        RollAndClearSixMonths = 5,
        [EnumValueData(Name = "3 Months", KeyValue = "RollAndClearThreeMonths")]
        RollAndClearThreeMonths = 6,
        [EnumValueData(Name = "1 Month", KeyValue = "RollAndClearOneMonth")]
        RollAndClearOneMonth = 7,
        [EnumValueData(Name = "Unrecorded Assets Invoice", KeyValue = "FixedAssetUnrecordedInvoice")]
        FixedAssetUnrecordedInvoice = 8,
        [EnumValueData(Name = "Unrecorded Assets Ledger", KeyValue = "FixedAssetUnrecordedLedger")]
        FixedAssetUnrecordedLedger = 9,
        [EnumValueData(Name = "Purchase Order", KeyValue = "FixedAssetPurchaseOrder")]
        FixedAssetPurchaseOrder = 10,
    }
}
