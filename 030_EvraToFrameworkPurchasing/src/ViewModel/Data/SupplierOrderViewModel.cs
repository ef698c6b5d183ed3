/*
 * Wraps a supplier order entity for a WPF view, passing the supplier response fields straight
 * through from the entity and keeping view-only state such as RFQ selection, e-mail or print
 * choice and CC recipients. When the owner supplies a confirmation delegate, a currency change
 * goes through it asynchronously. Only on approval is the new code written to both the cached
 * field and the entity, after which the parent tab is refreshed and the wrapper is marked dirty.
 * Order lines are wrapped in the constructor with sequential ids. Cleanup empties the collections
 * and detaches all three delegates before the base cleanup runs.
 */
using GalaSoft.MvvmLight.CommandWpf;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierOrderViewModel : BaseEntityWrapper<SupplierOrderEntity>
    {
        #region PRIVATE
        private bool _showChangeCurrencyMessage;
        private string _curId;
        private byte? _isPreferredSupplier;
        private string _rspId;
        private readonly SupplierViewModel _company;
        private readonly PortEntity _port;

        private bool _isSelectSupplier;
        private EntityCollection<CmpcurrEntity> _supplierCurrencyList;
        private List<SuplierOrderlineViewModel> _supOrderlines;
        private decimal _totalCostWithDiscountForServiceTypeOrder;
        private string _vesselId;
        private bool _isSupplierSelectedForIssueRFQ;
        private bool _includeOrderAttachments;
        private string _ccRecipients;
        private bool _isEmailSelected;
        private bool _isPrintSelected;

        private OrderItemViewModel _orderDetals;
        /// <summary>
        /// Holds the result of the most recent currency confirmation; only CheckCurrencySync writes
        /// it.
        /// </summary>
        bool IsValidCurrency = false;
        private bool _isInProcess = false;
        #endregion
        #region PROPERTIES
        #region DELEGATES
        /// <summary>
        /// When set, the CurId setter defers to this delegate: it receives the old and new currency
        /// codes, and its awaited result decides whether the change is kept.
        /// </summary>
        public ChangeCurrency CheckCurrency;
        public delegate Task<bool> ChangeCurrency(string oldCurrency, string newCurrency);

        /// <summary>
        /// Called when IsSupplierSelectedForIssueRFQ actually changes, so the owner can re-evaluate
        /// its commands.
        /// </summary>
        public UpdateCommandChanges UpdateAllCommandChanges;
        public delegate void UpdateCommandChanges();

        /// <summary>
        /// Called after an approved currency change so the owning tab can reload.
        /// </summary>
        public RefreshParentTab RefreshCurrentParentTab;
        public delegate void RefreshParentTab();
        #endregion
        public bool ShowChangeCurrencyMessage
        {
            get => _showChangeCurrencyMessage;
            set => Set(() => ShowChangeCurrencyMessage, ref _showChangeCurrencyMessage, value);
        }

        public string CurId
        {
            get
            {
                // Lazily caches the entity's currency on first read, and returns "" when there is
                // no entity. Once the cache is non-null, later changes to Entity.CurId are not
                // seen here. If Entity.CurId is null, the cache stays null and is read again next
                // time.
                return _curId = _curId ?? (Entity != null ? Entity.CurId : "");
            }
            set
            {
                // Reading through the getter also primes the cache, so oldCurrency is the value
                // currently shown.
                var oldCurrency = CurId;
                {
                    if (CheckCurrency != null)
                    {
                        if (value != null && oldCurrency != value)
                        {
                            // The task is not awaited, so the setter returns before confirmation
                            // and _curId keeps the old code until CheckCurrencySync finishes.
                            var task = CheckCurrencySync(oldCurrency, value);
                        }
                        else
                        {
                            // A null or unchanged value keeps the old code; Set raises no
                            // notification when the value is the same.
                            Set(() => CurId, ref _curId, oldCurrency);
                        }
                    }
                    else
                    {
                        // Without a confirmation delegate the value, null included, is applied at
                        // once and copied to the entity.
                        Set(() => CurId, ref _curId, value);

                        if (Entity != null)
                        {
                            Entity.CurId = value;
                        }
                    }
                }
                // Runs on every assignment, including the deferred branch, where it runs before
                // the confirmation has completed.
                if (IsInProcess)
                    IsInProcess = false;
            }
        }
        public decimal? RspTotalCost
        {
            get
            {
                return Entity.RspTotalCost;
            }
        }

        public decimal BaseAmount
        {
            get { return Entity.BaseAmount; }
        }
        public byte? IsPreferredSupplier
        {
            get
            {
                return Entity.RspIsPreferred;
            }
            set
            {
                Set(() => IsPreferredSupplier, ref _isPreferredSupplier, value);
            }
        }

        public string RspId
        {
            get
            {
                return Entity.RspId;
            }
            set
            {
                Set(() => RspId, ref _rspId, value);
            }
        }

        public int? RspExWorks
        {
            get { return Entity.RspExWorks; }
        }

        public int? RspFull
        {
            get { return Entity.RspFull; }
        }

        public PurchaseOrderStatus? RspStatus
        {
            get { return Entity.RspStatus; }
        }

        public DateTime? RspOrderValidTill
        {
            get { return Entity.RspOrderValidTill; }
        }

        public DateTime? RspDateEnqResp
        {
            get
            {
                return Entity.RspDateEnqResp;
            }
        }

        public DateTime? RspDateEnqSent
        {
            get
            {
                return Entity.RspDateEnqSent;
            }
        }

        public SupplierViewModel Company => _company;

        public PortEntity Port => _port;

        public bool IsSelectedSupplier
        {
            // False when no company is attached.
            get { return Company != null && Company.IsSelectedSupplier; }
        }

        public bool IsSelectSupplier
        {
            get { return _isSelectSupplier; }
            set
            {
                Set(() => IsSelectSupplier, ref _isSelectSupplier, value);
            }
        }

        public EntityCollection<CmpcurrEntity> SupplierCurrencyList
        {
            get { return _supplierCurrencyList; }
            set
            {
                Set(() => SupplierCurrencyList, ref _supplierCurrencyList, value);
                // This second raise also fires when the same collection is assigned again, a case
                // Set alone would skip.
                RaisePropertyChanged(() => SupplierCurrencyList);
            }
        }

        public bool IsQuoteSubmited
        {
            get
            {
                // Counts as submitted only when there is a response date other than
                // DateTime.MinValue and a status that is neither null nor Cancelled.
                return (Entity.RspDateEnqResp != null && Entity.RspDateEnqResp != DateTime.MinValue
                    && Entity.RspStatus != null && Entity.RspStatus != PurchaseOrderStatus.Cancelled);
            }
        }

        public bool IsInProcess
        {
            get { return _isInProcess; }
            set { _isInProcess = value; }
        }

        public List<SuplierOrderlineViewModel> SupOrderlines
        {
            get
            {
                return _supOrderlines;
            }
            set
            {
                Set(() => SupOrderlines, ref _supOrderlines, value);
            }
        }

        public decimal TotalCostWithDiscountForServiceTypeOrder
        {
            get
            {
                return _totalCostWithDiscountForServiceTypeOrder;
            }
            set
            {
                // Recalculates only when Set reports a change, so assigning the same total leaves
                // RspTotalCost as it is.
                if (Set(() => TotalCostWithDiscountForServiceTypeOrder, ref _totalCostWithDiscountForServiceTypeOrder, value))
                {
                    CalculateTotalCostForServiceTypeOrder();
                }
            }
        }

        public bool IsRspFull
        {
            get
            {
                // Convert.ToInt32(true) is 1, so this is true only when RspFull equals 1; null and
                // 0 both give false.
                return Entity.RspFull == Convert.ToInt32(true);
            }
        }
        public string VesselId
        {
            get
            {
                return _vesselId;
            }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public bool IsSupplierSelectedForIssueRFQ
        {
            get
            {
                return _isSupplierSelectedForIssueRFQ;
            }
            set
            {
                // The owner's command refresh runs only on a real change and only when a callback
                // is attached.
                if (Set(() => IsSupplierSelectedForIssueRFQ, ref _isSupplierSelectedForIssueRFQ, value))
                {
                    if (UpdateAllCommandChanges != null)
                    {
                        UpdateAllCommandChanges();
                    }
                }
            }
        }

        public bool IncludeOrderAttachments
        {
            get
            {
                return _includeOrderAttachments;
            }
            set
            {
                Set(() => IncludeOrderAttachments, ref _includeOrderAttachments, value);
            }
        }

        public string CcRecipients
        {
            get
            {
                return _ccRecipients;
            }
            set
            {
                Set(() => CcRecipients, ref _ccRecipients, value);
            }
        }
        public bool IsEmailSelected {
            get
            {
                return _isEmailSelected;
            }
            set
            {
                Set(() => IsEmailSelected, ref _isEmailSelected, value);
            }
        }
        public bool IsPrintSelected
        {
            get
            {
                return _isPrintSelected;
            }
            set
            {
                Set(() => IsPrintSelected, ref _isPrintSelected, value);
            }
        }
        public OrderItemViewModel OrderDetals
        {
            get { return _orderDetals; }
            set { Set(() => OrderDetals, ref _orderDetals, value); }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor.
        /// </summary>
        public SupplierOrderViewModel(SupplierOrderEntity entity, INavigationContext context)
            : base(entity, context, false, true)
        {
            // The port is captured only when the entity has one; otherwise Port stays null.
            if (entity.Port != null)
            {
                _port = entity.Port;
            }
            // Starts with an empty list so SupOrderlines is non-null even when the entity has no
            // lines.
            SupOrderlines = new List<SuplierOrderlineViewModel>();
            if (entity.SupOrderLines != null && entity.SupOrderLines.Count > 0)
            {
                int orderLineId = 1;
                // The lambda captures orderLineId and advances it for each line as the sequence is
                // enumerated, so three entity lines get ids 1, 2 and 3 in entity order. The
                // observable collection is then copied into a plain List, which is what gets
                // stored.
                SupOrderlines = new SpecialisedObservableCollection<SuplierOrderlineViewModel>(
                    entity.SupOrderLines.Select(x => new SuplierOrderlineViewModel(NavigationContext, orderLineId++, x))).ToList();
            }
            // E-mail is the default delivery choice for a new wrapper.
            IsEmailSelected = true;
        }
        #endregion
        #region METHODS
        /// <summary>
        /// Awaits the owner's verdict on the currency change. On approval it writes the new code to
        /// the field and the entity, flags the change message for RFQ or Resolved orders, refreshes
        /// the parent tab and marks the wrapper dirty. On rejection it restores the old code.
        /// </summary>
        private async Task CheckCurrencySync(string OldCurrency, string newCurrency)
        {
            IsValidCurrency = await CheckCurrency(OldCurrency, newCurrency);
            if (IsValidCurrency)
            {
                Set(() => CurId, ref _curId, newCurrency);
                if (Entity != null)
                {
                    Entity.CurId = newCurrency;
                }
                // Other statuses, such as Cancelled, leave ShowChangeCurrencyMessage unchanged.
                if (RspStatus == PurchaseOrderStatus.RFQ || RspStatus == PurchaseOrderStatus.Resolved)
                {
                    ShowChangeCurrencyMessage = true;
                }
                if (RefreshCurrentParentTab != null)
                {
                    RefreshCurrentParentTab();
                }
                // Marks the wrapper dirty only on the approved path; a rejected change does not
                // dirty it.
                AddIsDirty();
            }
            else
            {
                // _curId still holds the old code here, so Set changes nothing and raises nothing;
                // the explicit raise that follows is what makes bound controls drop the rejected
                // selection.
                Set(() => CurId, ref _curId, OldCurrency);
                RaisePropertyChanged(() => CurId);
            }
        }

        public void CalculateTotalCostForServiceTypeOrder()
        {
            int discountToPercentage = 100;
            // RspDiscount is treated as a percentage: a total of 200 with a discount of 10 gives
            // 200 - 200*10/100 = 180. With no discount, RspTotalCost is left untouched.
            if (Entity != null && Entity.RspDiscount != null)
                Entity.RspTotalCost = TotalCostWithDiscountForServiceTypeOrder - (TotalCostWithDiscountForServiceTypeOrder * Entity.RspDiscount / discountToPercentage);
        }

        /// <summary>
        /// Empties the currency list and the order lines, then nulls them through their setters so
        /// change notifications fire. It then detaches the three delegates so the owner is no
        /// longer referenced, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (SupplierCurrencyList != null)
            {
                // Clearing Items empties the collection instance itself, so any other holder of
                // the same instance sees it empty too.
                SupplierCurrencyList.Items.Clear();
                SupplierCurrencyList = null;
            }
            if (SupOrderlines != null)
            {
                SupOrderlines.Clear();
                SupOrderlines = null;
            }

            if (CheckCurrency != null)
                CheckCurrency = null;

            if (UpdateAllCommandChanges != null)
                UpdateAllCommandChanges = null;

            if (RefreshCurrentParentTab != null)
                RefreshCurrentParentTab = null;

            // Only drops the reference; the order details object is not cleaned up here.
            if (OrderDetals != null)
                OrderDetals = null;
            base.Cleanup();
        }

        #endregion
    }
}
