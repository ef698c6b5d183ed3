namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// How a pay scale item's value is calculated (<c>PayRollPayScaleItemDetail.PayScalePayAttribute</c>):
    /// 0 is a fixed amount, the attribute the wages tab checks for negative values.
    /// </summary>
    public enum PayCalculationAttribute
    {
        Fixed = 0
    }
}
