namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Create memo source.
    /// </summary>
    public enum CreateMemoSource
    {
        Accounts
    }
}
