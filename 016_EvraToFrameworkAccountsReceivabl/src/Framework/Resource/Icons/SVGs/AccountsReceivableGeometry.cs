namespace EvraTo.Framework.Resource.Icons.SVGs
{
    /// <summary>
    /// The accounts receivable icon: its name is the resource key of the icon geometry that a
    /// ResourceIcon shows.
    /// </summary>
    public static class AccountsReceivableGeometry
    {
    }
}
