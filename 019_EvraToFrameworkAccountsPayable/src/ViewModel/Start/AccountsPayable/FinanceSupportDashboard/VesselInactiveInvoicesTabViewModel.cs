/*
 * Loads the vessel invoices the service reports as inactive and groups them by CoyId, one child
 * view model per company. It shows them in a tab whose header carries the total row count. The
 * constructor starts a load without awaiting it, and Refresh awaits a reload before calling the
 * base refresh; both go through GetInactiveInvoicesDetails. Each child is handed that same method
 * as a delegate along with its own rows. The collection is created on the first load and reset on
 * later ones, so its selection handler is attached once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceSupportDashboard
{
    public class VesselInactiveInvoicesTabViewModel : TabItemViewModel
    {
        private string _inactiveInvoicesTabHeader;
        private SpecialisedObservableCollection<VesselInactiveInvDetailsResponseViewModel> _inactiveInvoicesList;
        private int _inactiveInvoicesCount;

        public string InactiveInvoicesTabHeader
        {
            get => _inactiveInvoicesTabHeader;
            set => Set(() => InactiveInvoicesTabHeader, ref _inactiveInvoicesTabHeader, value);
        }

        public SpecialisedObservableCollection<VesselInactiveInvDetailsResponseViewModel> InactiveInvoicesList
        {
            get => _inactiveInvoicesList;
            set => Set(() => InactiveInvoicesList, ref _inactiveInvoicesList, value);
        }

        public int InactiveInvoicesCount
        {
            get => _inactiveInvoicesCount;
            set => Set(() => InactiveInvoicesCount, ref _inactiveInvoicesCount, value);
        }

        public VesselInactiveInvoicesTabViewModel(INavigationContext context) : base(context, "Inactive Invoice", false, false)
        {
            InactiveInvoicesTabHeader = "Inactive Invoices";
            // Discarding the task lets construction finish at once; the list and header are filled
            // in later, when the service call returns.
            _ = GetInactiveInvoicesDetails();
        }

        /// <summary>
        /// The base refresh runs only after the reload has finished and the list and header have
        /// been rebuilt.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            await GetInactiveInvoicesDetails();
            base.Refresh(parameter);
        }

        private async Task GetInactiveInvoicesDetails()
        {
            List<VesselConsLockedInvWithoutBatchResponse> response = null;
            // The busy counter is raised before the call and lowered in finally, so it is released
            // whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetVesselInactiveInvoiceDetails(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation the response stays null, so the code below still clears the list and
            // sets the header to Inactive Invoices(0).
            if (InactiveInvoicesList == null)
            {
                InactiveInvoicesList = new SpecialisedObservableCollection<VesselInactiveInvDetailsResponseViewModel>();
                InactiveInvoicesList.OnSelectedItemChanged += GetInactiveInvoicesListtOnSelectedItemChanged;
            }
            else
            {
                // Reset reuses the existing collection, so the selection handler stays attached
                // once instead of being added again on every reload.
                InactiveInvoicesList.Reset();
            }

            InactiveInvoicesCount = 0;
            if (response != null && response.Any())
            {
                InactiveInvoicesCount = response.Count;

                // For example, five rows with CoyIds A, A, B, C and C give three children with
                // counts 2, 1 and 2, ordered A, B, C, while the total count and header show 5.
                // Each child gets a new entity that carries only the company key.
                InactiveInvoicesList.AddRange(response.GroupBy(x => x.CoyId)
                                  .Select(grp =>
                                  {
                                      var o = new VesselInactiveInvDetailsResponseViewModel(
                                          new VesselConsLockedInvWithoutBatchResponse { CoyId = grp.Key },
                                          NavigationContext,
                                          grp.Where(x => x.CoyId == grp.Key).Select(y => y).ToList(),
                                          GetInactiveInvoicesDetails
                                         );
                                      o.InactiveInvoiceCoyCount = grp.Count();
                                      return o;
                                  })
                                  .OrderBy(o => o.Entity.CoyId).ToList()
                                 );
            }
            InactiveInvoicesTabHeader = string.Format("Inactive Invoices({0})", InactiveInvoicesCount);
        }
        
        /// <summary>
        /// Any selection change makes the currently selected child re-raise the state of its
        /// activate-invoice command, read through the collection's SelectedItem.
        /// </summary>
        private void GetInactiveInvoicesListtOnSelectedItemChanged(VesselInactiveInvDetailsResponseViewModel obj)
        {
            if (InactiveInvoicesList != null && InactiveInvoicesList.SelectedItem != null)
            {
                InactiveInvoicesList.SelectedItem.RaiseActivateInvoiceCommandChanges();
            }
        }

        #region Cleanup
        /// <summary>
        /// Cleans up the child collection and drops the reference before the base cleanup; the
        /// field is cleared directly, so no property-change notification is raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_inactiveInvoicesList != null)
            {
                _inactiveInvoicesList.Cleanup();
                _inactiveInvoicesList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
