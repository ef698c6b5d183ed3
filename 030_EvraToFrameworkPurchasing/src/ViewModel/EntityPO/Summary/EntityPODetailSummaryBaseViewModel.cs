/*
 * Loads the summary detail of one purchase order and derives flags the view binds to. Refresh
 * records the stage key and the order type, then fetches the summary when both a company id and an
 * order number are given, wrapping it in Details. From Details it recomputes the
 * material-declaration warning and whether notes exist. These computed values are announced by
 * explicit RaisePropertyChanged calls at the end of Refresh.
 */
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityPODetailSummaryBaseViewModel : BaseViewModel
    {
        #region Fields

        string _eosId;

        EntityOrderSummaryDetailViewModel _details;
        bool _isMDWarningVisible;
        bool _isServiceOrder;

        #endregion Fields

        #region Properties

        /// <summary>
        /// True when no stage key has been given yet or when the stage is anything but Close.
        /// </summary>
        public bool AreLinesVisible
        {
            get { return _eosId == null || _eosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Close); }
        }

        public EntityOrderSummaryDetailViewModel Details
        {
            get { return _details; }
            set { this.Set(() => Details, ref _details, value); }
        }

        public bool IsMDWarningVisible
        {
            get { return _isMDWarningVisible; }
            set { this.Set(() => IsMDWarningVisible, ref _isMDWarningVisible, value); }
        }

        public bool IsNotesAvailable
        {
            get
            {
                return Details != null && !string.IsNullOrWhiteSpace(Details.OrderNotes);
            }
        }

        public bool IsServiceOrder
        {
            get { return _isServiceOrder; }
            set { this.Set(() => IsServiceOrder, ref _isServiceOrder, value); }
        }

        #endregion Properties

        #region Constructor

        public EntityPODetailSummaryBaseViewModel(INavigationContext context)
            : base(context)
        {
            // In design mode, Refresh runs with fixed sample arguments; the returned task is held
            // in a local and not awaited.
            if (base.IsInDesignMode)
            {
                var t = this.Refresh("1001", "1111"
                    , EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Placed)
                    , EnumsHelper.GetKeyValue(EntityPurchaseOrderType.JobOrder)
                    , CreateCurrentCancelationToken());
            }
        }
        #endregion Constructor

        #region Interface

        /// <summary>
        /// IsServiceOrder is true only when patIdOrderType equals the JobOrder type key.
        /// </summary>
        public async Task Refresh(string coyId, string orderNo, string eosId, string patIdOrderType, CancellationToken token)
        {
            _eosId = eosId;
            this.RaisePropertyChanged(() => AreLinesVisible);
            this.IsServiceOrder = (patIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.JobOrder));

            // Missing ids set Details to null, which turns off both the warning and the notes
            // flag.
            if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo))
            {
                base.AddIsBusy();
                EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderSummaryDetail response = null;
                try
                {
                    var request = new GetEntityOrderSummaryDetailRequest
                    {
                        AccountingCompayId = coyId,
                        OrderNumber = orderNo
                    };

                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderSummaryDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                    //No handling needed
                }
                finally
                {
                    base.RemoveIsBusy();
                }

                // Built even when a cancelled call left response null, so Details is non-null
                // whenever both ids were given.
                Details = new EntityOrderSummaryDetailViewModel(response, NavigationContext);

            }
            else
            {
                Details = null;
            }

            // The backing field is written directly and announced afterwards. The warning shows
            // only for a hazardous order whose material declaration has not been received.
            _isMDWarningVisible = false;

            if (Details != null)
            {
                _isMDWarningVisible = !Details.HasMaterialDeclarationReceived && Details.IsHazardousOrder;
            }

            RaisePropertyChanged(() => IsMDWarningVisible);
            RaisePropertyChanged(() => IsNotesAvailable);

        }


        #endregion Interface

        #region Clean Up

        /// <summary>
        /// Cleans up the details view model before dropping the reference.
        /// </summary>
        public override void Cleanup()
        {

            if (_details != null)
            {
                _details.Cleanup();
                _details = null;
            }

            base.Cleanup();
        }

        #endregion Clean Up

    }
}
