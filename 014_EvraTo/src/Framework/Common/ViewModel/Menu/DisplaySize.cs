namespace EvraTo.Framework.Common.ViewModel.Menu
{
    /// <summary>
    /// The ordinals follow declaration order, so Small is 0 and is the default. TextOnly is last.
    /// </summary>
    public enum DisplaySize
    {
        Small,
        Medium,
        Large,
        TextOnly
    }
}
