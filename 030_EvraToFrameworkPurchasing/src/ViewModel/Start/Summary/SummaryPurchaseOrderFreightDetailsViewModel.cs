/*
 * Loads freight cost and cargo totals for a purchase order summary and lets the user open the
 * linked freight order; the panel is shown only once the order stage is Submitted. Refresh stores
 * the stage and announces IsVisible. When both identifiers are non-blank and the panel is visible,
 * it fetches freight details from the purchasing data service into Details; otherwise it clears
 * Details. NavigateOrderCommand passes the freight order number and company from Details to the
 * purchasing navigation service, and the busy counter is raised at the start of Refresh and
 * lowered at its end.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderFreightDetailsViewModel : BaseViewModel
    {
        #region Properties
        private PurchaseOrderStage? _stage;
        public bool IsVisible
        {
            get
            {
                // Derived from _stage and not notified on its own; Refresh raises this change
                // after it stores the stage.
                return _stage != null && _stage == PurchaseOrderStage.Submitted;
            }
        }

        private SummaryPurchaseOrderFreightCargoViewModel _details;
        public SummaryPurchaseOrderFreightCargoViewModel Details
        {
            get { return _details; }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }    
        #endregion Properties

        #region Commands

        private RelayCommand _navigateOrderCommand;
        public RelayCommand NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder));
            }
        }
        #endregion Commands

        #region Constructor
        public SummaryPurchaseOrderFreightDetailsViewModel(INavigationContext context) : base(context)
        {
            // Design-time sample totals are filled in directly, without any service call.
            if (IsInDesignMode)
            {
                const int totalBaseAmount = 90;
                const int totalCBM = 10;
                const int totalWeight = 45;

                Details = new SummaryPurchaseOrderFreightCargoViewModel();
                Details.TotalBaseAmount = totalBaseAmount;
                Details.TotalCBM = totalCBM;
                Details.TotalPieces = 14;
                Details.TotalWeight = totalWeight;

            }
        }

        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStage? stage, CancellationToken token)
        {
            AddIsBusy();
            _stage = stage;

            // Raised before the identifier check so the panel's visibility updates even when no
            // fetch is made.
            RaisePropertyChanged(() => IsVisible);
            if (!String.IsNullOrWhiteSpace(coyId) && !String.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                SummaryPurchaseOrderFreightCargo entity = null;
                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoFreightDetails(new GetSummaryPoFreightDetailsRequest() { AccountingCompanyId = coyId, OrderNo = orderNo }, token).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                    //Ignore
                }
                // Also built after a cancelled fetch, when entity is still null.
                Details = new SummaryPurchaseOrderFreightCargoViewModel(entity, NavigationContext);
            }
            else
            {
                Details = null;
            }
            RemoveIsBusy();
        } 
        #endregion Constructor

        #region Methods
        private void NavigateOrder()
        {
            // Does nothing while Details is null, that is, before any visible refresh or after a
            // hidden one.
            if (Details != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(Details.FreightOrderNumber, Details.FreightCoyId);
            }
        }
        #endregion Methods

        #region Cleanup
        /// <summary>
        /// Clears Details and the cached command; NavigateOrderCommand rebuilds the command if it
        /// is read again.
        /// </summary>
        public override void Cleanup()
        {
            
            if (Details != null)
            {
                Details = null;
            }
            
            if (_navigateOrderCommand != null)
            {
                _navigateOrderCommand = null;
            }
        }
        #endregion Cleanup
    }
}
