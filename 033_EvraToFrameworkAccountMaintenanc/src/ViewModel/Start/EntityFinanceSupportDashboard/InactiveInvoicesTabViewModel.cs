/*
 * Loads inactive invoice details from the invoice API and groups them by source company id, with
 * one row view model per company in an observable list. The total invoice count is shown in the
 * tab header. The constructor starts the first load, and Refresh runs it again before calling the
 * base refresh. Each load reuses one collection, so the selection handler is attached only once.
 * Each row gets its company's invoices and this class's load method, so a row can ask the whole
 * tab to reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    public class InactiveInvoicesTabViewModel : TabItemViewModel
    {
        #region Variables
        string _inactiveInvoicesTabHeader;
        SpecialisedObservableCollection<InactiveInvoiceDetailsResponseViewModel> _inactiveInvoicesList;
        int _inactiveInvoicesCount;
        #endregion

        #region ReadWriteProperties
        public string InactiveInvoicesTabHeader
        {
            get { return _inactiveInvoicesTabHeader; }
            set { base.Set(() => InactiveInvoicesTabHeader, ref _inactiveInvoicesTabHeader, value); }
        }

        public SpecialisedObservableCollection<InactiveInvoiceDetailsResponseViewModel> InactiveInvoicesList
        {
            get { return _inactiveInvoicesList; }
            set { base.Set(() => InactiveInvoicesList, ref _inactiveInvoicesList, value); }
        }

        public int InactiveInvoicesCount
        {
            get { return _inactiveInvoicesCount; }
            set { base.Set(() => InactiveInvoicesCount, ref _inactiveInvoicesCount, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The load is started but not awaited, so the constructor returns while the request is
        /// still running and the list is still null.
        /// </summary>
        public InactiveInvoicesTabViewModel(INavigationContext context) : base(context, "Inactive Invoice", false, false)
        {
            InactiveInvoicesTabHeader = "Inactive Invoices";
            GetInactiveInvoicesDetails();
        }
        #endregion

        /// <summary>
        /// The base refresh runs only after the new data has been fetched and the list rebuilt.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            await GetInactiveInvoicesDetails();
            base.Refresh(parameter);
        }

        #region Functions
        /// <summary>
        /// The busy counter is raised before the call and lowered in the finally block, so it is
        /// released whether the request succeeds, throws or is cancelled. A cancelled request
        /// leaves the response null, which leads to the empty-list branch below.
        /// </summary>
        private async Task GetInactiveInvoicesDetails()
        {
            List<InactiveInvoiceDetailsResponse> response = null;
            AddIsBusy();

            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                response = await VMService.DataService.InvoiceAPI.GetInactiveInvoiceDetails(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The first load creates the collection and subscribes to selection changes. Later
            // loads only reset it, so bindings and the handler stay on the same instance.
            if (InactiveInvoicesList == null)
            {
                InactiveInvoicesList = new SpecialisedObservableCollection<InactiveInvoiceDetailsResponseViewModel>();
                InactiveInvoicesList.OnSelectedItemChanged += GetInactiveInvoicesListtOnSelectedItemChanged;
            }
            else
            {
                InactiveInvoicesList.Reset();
            }
            // Reset before the check so an empty or failed load shows zero, and the header returns
            // to its plain text in that case.
            InactiveInvoicesCount = 0;
            InactiveInvoicesTabHeader = "Inactive Invoices";

            if (response != null && response.Any())
            {
                InactiveInvoicesCount = response.Count;
                // Example: five invoices, three for company A and two for company B, give two
                // rows. Row A has a count of 3 and row B a count of 2, sorted by company id, and
                // the header reads "Inactive Invoices(5)". Each row's entity is a new response
                // that holds only the company id.
                InactiveInvoicesList.AddRange(response.GroupBy(x => x.SRC_COY_ID)
                         .Select(grp => new InactiveInvoiceDetailsResponseViewModel(new InactiveInvoiceDetailsResponse() { SRC_COY_ID = grp.Key }, NavigationContext, response.Where(x => x.SRC_COY_ID == grp.Key).Select(y => y).ToList(), GetInactiveInvoicesDetails, false)
                                                                    {
                                                                        InactiveInvoiceCoyCount = grp.Count()
                                                                    })
                         .OrderBy(o => o.Entity.SRC_COY_ID)
                         .ToList());

                InactiveInvoicesTabHeader = string.Format("Inactive Invoices({0})", InactiveInvoicesCount);
            }
        }

        /// <summary>
        /// The argument is ignored and SelectedItem is read instead. Nothing happens when the
        /// selection is cleared.
        /// </summary>
        void GetInactiveInvoicesListtOnSelectedItemChanged(InactiveInvoiceDetailsResponseViewModel obj)
        {
            if (InactiveInvoicesList != null && InactiveInvoicesList.SelectedItem != null)
            {
                InactiveInvoicesList.SelectedItem.RaiseActivateInvoiceCommandChanges();
            }
        }

        /// <summary>
        /// The field is set directly, so no change notification is raised. It ends up null, so a
        /// later load would build a new collection and subscribe again.
        /// </summary>
        public override void Cleanup()
        {
            if(_inactiveInvoicesList != null)
            {
                _inactiveInvoicesList.Cleanup();
                _inactiveInvoicesList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
