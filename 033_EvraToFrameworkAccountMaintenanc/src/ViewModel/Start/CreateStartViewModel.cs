using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    /// <summary>
    /// CreateStartViewModel
    /// </summary>
    public class CreateStartViewModel : NavigationDetailViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateStartViewModel"/> class.
        /// </summary>
        public CreateStartViewModel()
            : base("Create Accounting Company", "Vessel Accounting Company", new ResourceIcon("VesselAccountingCompanyGeometry"))
        {
        }

        /// <summary>
        /// Create StartItemViewModel
        /// </summary>
        /// <returns>The start item view model.</returns>
        protected override INavigationChild CreateDetail()
        {
            // The detail starts with an empty item; the actual wrapper arrives later through
            // RefreshDetail.
            return new StartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// Start of refreshing details
        /// </summary>
        /// <param name="parameter">parmaeter value</param>
        protected override async void RefreshDetail(object parameter)
        {
            // Awaited on the calling context, so the base refresh runs back on the UI thread.
            // Because this is async void, exceptions other than cancellation are not observed by
            // the caller.
            var item = await GetWrapperAsync();
            base.RefreshDetail(item);
        }

        /// <summary>
        /// Creates the wrapper for a new pending accounting company.
        /// </summary>
        /// <returns>AccountingCompanyViewModel</returns>
        async Task<AccountingCompanyViewModel> GetWrapperAsync()
        {
            try
            {
                // Releasing first means only the most recent refresh holds a live token;
                // overlapping refreshes cancel earlier ones.
                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();
             
                // Every new company starts in the pending status. The description must match the
                // wording the wrappers compare against for the status colour to apply.
                var header = new AccountingCompanyPreview
                {
                    AccountingCompanyId = "New Accounting Company",
                    AccountingCompanyStatusId = "GLAS00000001",
                    AccountingCompanyStatusDescription = "Pending",
                    
                };

                // Cancellation is observed only before the task starts. Once construction has
                // begun it runs to completion.
                return await Task.Run(() => new AccountingCompanyViewModel(header, NavigationContext),
                    cancelToken);
            }
            catch (System.OperationCanceledException) { }
            // Reached only after cancellation; the base refresh then receives null.
            return null;
        }


    }
}
