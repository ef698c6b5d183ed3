/*
 * A project tab that shows the linked invoices given by its creator and fills in each invoice's
 * currency. On construction it starts a background lookup of the accounting companies used by
 * those invoices. It copies each company's functional currency onto every invoice that belongs to
 * that company. The lookup runs on the tab's current cancellation token, and Cleanup releases the
 * shared invoice list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModel.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class LinkedInvoiceTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        string _projectId;

        #region Properties

        SpecialisedObservableCollection<InvoiceDetailsResponseViewModel> _linkedInvoiceDetailsList;
        public SpecialisedObservableCollection<InvoiceDetailsResponseViewModel> LinkedInvoiceDetailsList
        {
            get { return _linkedInvoiceDetailsList; }
            set { Set(() => LinkedInvoiceDetailsList, ref _linkedInvoiceDetailsList, value); }
        }
        #endregion
        #region Constructor
        public LinkedInvoiceTabViewModel(INavigationContext context,
            string projectId,
            SpecialisedObservableCollection<InvoiceDetailsResponseViewModel> linkedInvoiceDetailsList)
            : base(context, "Invoices", false)
        {
            // The invoice list is shared with the caller, so the currency updates below change the
            // caller's items too.
            _projectId = projectId;
            _linkedInvoiceDetailsList = linkedInvoiceDetailsList;
            // Releases any earlier token before creating the one the lookup runs on.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The task is discarded, so the constructor returns before currencies are filled in.
            var _ = GetAccountCompany(token);
        }
        #endregion

        #region Methods
        async System.Threading.Tasks.Task GetAccountCompany(CancellationToken token)
        {
            List<string> coyIds = new List<string>();
            // Blank company ids are dropped and duplicates are merged. For example, invoices with
            // "A", "B", "A" and "" give the list ["A", "B"].
            if (LinkedInvoiceDetailsList != null && LinkedInvoiceDetailsList.Any())
                coyIds.AddRange(LinkedInvoiceDetailsList.Where(x =>
                        !string.IsNullOrWhiteSpace(x.accountingCompanyID))
                        .Select(x => x.accountingCompanyID)
                        .Distinct());
            // With no usable ids, no request is made and currencies stay as they are.
            if (coyIds != null && coyIds.Any())
            {
                EvraTo.Framework.Common.Model.Finance.AccountCompanyDetailsRequest request =
                    new EvraTo.Framework.Common.Model.Finance.AccountCompanyDetailsRequest()
                    {
                        COY_IDs = string.Join(",", coyIds)
                    };

                List<Common.Model.Finance.AccountCompanyRes> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountServiceOMNI.getAccountCompany(request, token);
                }
                catch (System.OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response != null && response.Any())
                {
                    // For each returned company, every invoice with a matching company id takes
                    // that company's functional currency. Invoices without a match keep their
                    // current value.
                    response.ForEach(x =>
                    {
                        LinkedInvoiceDetailsList.Where(r => x.COY_ID == r.accountingCompanyID)
                        .ToList()
                        .ForEach(r => r.Currency = x.FunctionalCur);
                    });
                }
            }
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (_linkedInvoiceDetailsList != null)
            {
                // This cleans up the caller's shared list, not a copy.
                _linkedInvoiceDetailsList.Cleanup();
                _linkedInvoiceDetailsList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
