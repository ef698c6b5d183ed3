namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    using System.Threading.Tasks;

    /// <summary>
    /// An interface representing the methods of FRContactDetailsCollectionViewModel 
    /// </summary>
    public interface IFRContactDetailsCollectionViewModel
    {
        /// <summary>
        /// Refresh the items asynchronously.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        Task RefreshItems(System.Threading.CancellationToken token);
    }
}
