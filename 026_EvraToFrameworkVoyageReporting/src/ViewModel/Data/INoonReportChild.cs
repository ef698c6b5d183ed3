/*
 * Declares what a noon report child view model must offer: accept its data object with context,
 * and load lookups asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public interface INoonReportChild
    {
        /// <summary>
        /// Passes the child its object as an untyped parameter, plus previous sea passage details
        /// and the isNrsMode flag.
        /// </summary>
        void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode);
        /// <summary>
        /// Loads lookup data asynchronously; the token lets the caller cancel the load.
        /// </summary>
        Task BindLookupsAsync(CancellationToken token);
    }
}
