/*
 * Backs a list of proforma orders pending authorisation for one identifier and company, from which
 * the user can open an order in purchasing. RefreshAsync fetches the rows from the superintendent
 * dashboard service, using the identifier and company id captured by the constructor. It assigns a
 * new collection only when rows come back. Cleanup releases the collection, the selection and the
 * command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated
{
    public class ProformaAuthPendingDetailsNSViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Both are set once by the constructor and sent unchanged with every refresh.
        /// </summary>
        private string _coyId;
        private string _identifier;
        private SpecialisedObservableCollection<ProformaAuthPendingDetailResponse> _proformaAuthPendingOrderCollection;
        private ProformaAuthPendingDetailResponse _selctedProformaAuthOrder;

        public SpecialisedObservableCollection<ProformaAuthPendingDetailResponse> ProformaAuthPendingOrderCollection
        {
            get { return _proformaAuthPendingOrderCollection; }
            set { Set(() => ProformaAuthPendingOrderCollection, ref _proformaAuthPendingOrderCollection, value); }
        }


        public ProformaAuthPendingDetailResponse SelectedProformaAuthOrder
        {
            get { return _selctedProformaAuthOrder; }
            set { Set(() => SelectedProformaAuthOrder, ref _selctedProformaAuthOrder, value); }
        }

        /// <summary>
        /// Created on first access and reused until Cleanup nulls the field.
        /// </summary>
        private RelayCommand<ProformaAuthPendingDetailResponse> _navigateToOrderByOrderIdCommand;
        public RelayCommand<ProformaAuthPendingDetailResponse> NavigateToOrderByOrderIdCommand
        {
            get
            {
                return _navigateToOrderByOrderIdCommand ?? (_navigateToOrderByOrderIdCommand = new RelayCommand<ProformaAuthPendingDetailResponse>(ExecuteNavigateToOrderByOrderIdCommand));
            }
        }

        public ProformaAuthPendingDetailsNSViewModel(string identifier, string coyId)
            : base()
        {
            _identifier = identifier;
            _coyId = coyId;
        }

        public override async Task RefreshAsync(object parameter)
        {
            List<ProformaAuthPendingDetailResponse> result = new List<ProformaAuthPendingDetailResponse>();

            AddIsBusy();
            try
            {
                // No cancellation token is passed here, so the cancellation catch applies only if
                // the service throws that exception itself. Any other exception propagates after
                // the busy mark is cleared.
                result = await VMService.DataService.SuperintendentDashboardService.GetProformaAuthPendingDetail(_identifier, _coyId);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves the previous collection, possibly null, in place
            // rather than clearing it.
            if (result != null && result.Any())
            {
                ProformaAuthPendingOrderCollection = new SpecialisedObservableCollection<ProformaAuthPendingDetailResponse>(NavigationContext, result);
            }
        }

        /// <summary>
        /// A null row is ignored. Otherwise the row's order number and company id open the existing
        /// order in purchasing.
        /// </summary>
        private void ExecuteNavigateToOrderByOrderIdCommand(ProformaAuthPendingDetailResponse obj)
        {
            if (obj != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(obj.OrdOrderNumber, obj.CoyId);
            }
        }
        public override void Cleanup()
        {
            if (ProformaAuthPendingOrderCollection != null)
            {
                ProformaAuthPendingOrderCollection.Cleanup();
                // Goes through the property setter, so the view is notified of the null, unlike
                // the field writes below.
                ProformaAuthPendingOrderCollection = null;
            }
            if (_selctedProformaAuthOrder != null)
            {
                _selctedProformaAuthOrder = null;
            }

            // A later access to the command property would build a new command.
            _navigateToOrderByOrderIdCommand = null;

            base.Cleanup();
        }

    }
}
