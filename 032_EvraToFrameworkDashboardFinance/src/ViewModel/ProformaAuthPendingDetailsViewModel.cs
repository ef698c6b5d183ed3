/*
 * Loads the orders still pending proforma authorisation for one identifier and company, lists
 * them, and opens a selected order in purchasing. The constructor only stores the two query
 * values, so RefreshAsync must run before any rows appear. The navigation command works from the
 * row it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
    public class ProformaAuthPendingDetailsViewModel : BaseNavigationViewModel
    {
        #region Property

        private string _coyId;
        private string _identifier;

        private SpecialisedObservableCollection<ProformaAuthPendingDetailResponse> _proformaAuthPendingOrderCollection;
        private ProformaAuthPendingDetailResponse _selctedProformaAuthOrder;

        private RelayCommand<ProformaAuthPendingDetailResponse> _navigateToOrderByOrderIdCommand;

        public SpecialisedObservableCollection<ProformaAuthPendingDetailResponse> ProformaAuthPendingOrderCollection
        {
            get
            {
                return this._proformaAuthPendingOrderCollection;
            }
            set
            {
                this.Set(() => this.ProformaAuthPendingOrderCollection, ref this._proformaAuthPendingOrderCollection, value);
            }
        }

        public ProformaAuthPendingDetailResponse SelectedProformaAuthOrder
        {
            get
            {
                return this._selctedProformaAuthOrder;
            }
            set
            {
                this.Set(() => this.SelectedProformaAuthOrder, ref this._selctedProformaAuthOrder, value);
            }
        }
        /// <summary>
        /// Created on first use; Cleanup nulls it, so a later read builds a fresh command.
        /// </summary>
        public RelayCommand<ProformaAuthPendingDetailResponse> NavigateToOrderByOrderIdCommand
        {
            get
            {
                return this._navigateToOrderByOrderIdCommand ?? 
                    (this._navigateToOrderByOrderIdCommand = new RelayCommand<ProformaAuthPendingDetailResponse>(this.ExecuteNavigateToOrderByOrderIdCommand));
            }
        }
        #endregion

        #region Constructor
        public ProformaAuthPendingDetailsViewModel(string identifier, string coyId)
        {
            _identifier = identifier;
            _coyId = coyId;
        }
        #endregion

        #region Methods
        /// <summary>
        /// No cancellation token is passed to the service, so the catch only matters if the service
        /// itself throws a cancellation.
        /// </summary>
        public async override Task RefreshAsync(dynamic parameter = null)
        {
            List<ProformaAuthPendingDetailResponse> result = new List<ProformaAuthPendingDetailResponse>();
            this.AddIsBusy();

            try
            {
                result = await this.VMService.DataService.SuperintendentDashboardService.GetProformaAuthPendingDetail(_identifier, _coyId);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The collection is assigned only for a non-empty result; an empty or null result
            // leaves the previous collection in place, or null on the first load.
            if (result != null && result.Any())
            {
                this.ProformaAuthPendingOrderCollection = new SpecialisedObservableCollection<ProformaAuthPendingDetailResponse>(this.NavigationContext, result);
            }
        }

        /// <summary>
        /// Navigates with the row's own order number and company id, not the _coyId this view model
        /// was built with; a null row does nothing.
        /// </summary>
        private void ExecuteNavigateToOrderByOrderIdCommand(ProformaAuthPendingDetailResponse obj)
        {
            if (obj != null)
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(obj.OrdOrderNumber, obj.CoyId);
            }
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// The collection is cleared through its property, so a change notification is raised,
        /// while the selected order field is cleared directly without one.
        /// </summary>
        public override void Cleanup()
        {
            if (this.ProformaAuthPendingOrderCollection != null)
            {
                this.ProformaAuthPendingOrderCollection.Cleanup();
                this.ProformaAuthPendingOrderCollection = null;
            }

            if ((this._selctedProformaAuthOrder != null))
            {
                this._selctedProformaAuthOrder = null;
            }

            _navigateToOrderByOrderIdCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
