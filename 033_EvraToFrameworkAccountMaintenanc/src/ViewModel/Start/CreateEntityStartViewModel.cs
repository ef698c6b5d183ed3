/*
 * Sets up the start screen for creating a new accounting company, with a detail pane that is
 * filled from a placeholder company. Each refresh cancels any earlier pending one, builds a
 * preview with a "Pending" status and a fixed status id, and wraps it in a company view model on a
 * worker thread. If the refresh is cancelled, the base class receives null.
 */
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public class CreateEntityStartViewModel : NavigationDetailViewModel
    {
        public CreateEntityStartViewModel()
            : base("AccountMaintenance", "Vessel Accounting Company", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new StartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// Ignores the incoming parameter and always passes the freshly built wrapper, or null, to
        /// the base.
        /// </summary>
        protected override async void RefreshDetail(object parameter)
        {
            var item = await GetWrapperAsync();
            base.RefreshDetail(item);
        }

        async Task<AccountingCompanyViewModel> GetWrapperAsync()
        {
            try
            {
                // Releases the previous token before creating a new one, so a refresh that is
                // still waiting is superseded by this one.
                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();
             
                var header = new AccountingCompanyPreview
                {
                    AccountingCompanyId = "New Accounting Company",
                    AccountingCompanyStatusId = "GLAS00000001",
                    AccountingCompanyStatusDescription = "Pending",
                    
                };

                // If the token is already cancelled when the work would start, awaiting throws
                // OperationCanceledException, which is caught below.
                return await Task.Run(() => new AccountingCompanyViewModel(header, NavigationContext),
                    cancelToken);
            }
            catch (System.OperationCanceledException) { }
            return null;
        }


    }
}
