namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The memo recipient detail returned by GetMemoRecipientDetails.
    /// </summary>
    public class MemoRecipientDetail
    {
    }
}
