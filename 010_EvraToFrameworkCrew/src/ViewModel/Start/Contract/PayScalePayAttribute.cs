namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// The pay attribute of a pay scale item (<c>PayRollPayScaleItemDetail.PayScalePayAttribute</c>):
    /// 3 marks the contributions that the contribution and rates list holds.
    /// </summary>
    public enum PayScalePayAttribute
    {
        Contribution = 3
    }
}
