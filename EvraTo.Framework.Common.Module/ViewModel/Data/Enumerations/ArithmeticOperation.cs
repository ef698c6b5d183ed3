namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The operation an arithmetic converter applies to its two operands.
    /// </summary>
    public enum ArithmeticOperation
    {
        Division,
        Percentage
    }
}
