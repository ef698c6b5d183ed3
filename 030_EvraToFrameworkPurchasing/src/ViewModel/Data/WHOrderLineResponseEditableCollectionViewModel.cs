/*
 * Builds an editable collection of warehouse order-line responses for receiving goods. The
 * constructor creates a new line view model for each source line whose ordered quantity is not 0.
 * It carries the earlier received quantity into PrevRecQty, zeroes the receipt fields and passes
 * OnSelect as each line's selection callback. Selecting a line fills its received quantity and
 * date, and deselecting clears them. Setting DateReceived pushes the date to every selected line.
 * Each of these paths ends by invoking OrderLineValueChanged so the owner can react.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class WHOrderLineResponseEditableCollectionViewModel : BaseEditableCollection<WHOrderLineResponseViewModel>
    {
        /// <summary>
        /// Invoked after every selection change and once for each selected line when DateReceived
        /// changes; cleared in Cleanup.
        /// </summary>
        public Action OrderLineValueChanged;
        public Action OnRefreshComplete;

        private DateTime? _dateReceived;

        public DateTime? DateReceived
        {
            get { return _dateReceived; }
            set
            {
                // Selected lines are updated only when the date actually changed.
                if (Set(() => DateReceived, ref _dateReceived, value))
                {
                    UpdateReceivedDate(true);
                }
            }
        }
        public WHOrderLineResponseEditableCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public WHOrderLineResponseEditableCollectionViewModel(INavigationContext navigationContext, SpecialisedObservableCollection<WHOrderLineResponseViewModel> whOrderLineList,string vesselId)
            : this(navigationContext)
        {
            if (whOrderLineList != null)
            {
                // Only an explicit ordered quantity of 0 is dropped; a null quantity passes.
                // IsReceiveOrderEnable is computed from the source line x, whose received quantity
                // is still the stored one, so the zeroing that follows does not affect it.
                // Receivable lines sort first, then lines go by line number.
                AddRange(whOrderLineList.Where
                    (a => a.RodQuantityOrdered != 0).Select(x => 
                        new WHOrderLineResponseViewModel(x.Entity, NavigationContext, OnSelect, vesselId, false)
                    {
                        PrevRecQty = x.RodQuantityRecieved,
                        
                        IsReceiveOrderEnable = ReceiveOrderEnable(x),

                        #region --PortReceived--

                        RodQuantityRecieved = 0,
                        RodPoorQuality = 0,
                        RodIncorrectItem = 0,
                        RodQuantityDamaged = 0,
                        RodQuantityDamagedRemark = null,
                        #endregion
                        HasDeleteButton = true,
                        HasPreloadedAttachments = true
                    })
                    .OrderByDescending(y => y.IsReceiveOrderEnable)
                    .ThenBy(a=>a.RodLineNumber));

            }
            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Items come only from the constructor, so a refresh does nothing beyond returning a task
        /// that completes at once, or is cancelled if the token already is.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {

            return Task.Run(() =>
            {
            }, token);
        }

        /// <summary>
        /// A null item is reported invalid; otherwise the line's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(WHOrderLineResponseViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null)
            {
                return item.Validate();
            }
            return false;
        }
        /// <summary>
        /// Example: ordered 10 with 10 received leaves 0 remaining and disables receiving, while
        /// ordered 10 with 4 received leaves 6 and keeps it enabled. A null line or an ordered
        /// quantity of 0 counts as receivable.
        /// </summary>
        private bool ReceiveOrderEnable(WHOrderLineResponseViewModel orderLine)
        {
            var CanReceive = true;
            if(orderLine != null && orderLine.RodQuantityOrdered != 0)
            {
                var rem = 0;
                rem = orderLine.RodQuantityOrdered.GetValueOrDefault() - orderLine.RodQuantityRecieved.GetValueOrDefault();
                if (rem == 0)
                {
                    CanReceive = false;
                }
            }
            return CanReceive;
        }

        private void UpdateReceivedDate(bool isDateUpdated = false)
        {
            // Only selected lines are touched; ToList takes a snapshot of them before ForEach
            // runs.
            if (Items != null && Items.Any(x => x.IsSelect))
                Items.Where(x => x.IsSelect).ToList().ForEach(y => OnTopSelect(y, isDateUpdated));
        }

        private void OnTopSelect(WHOrderLineResponseViewModel selectedPart, bool isDateUpdated = false)
        {
            if (selectedPart != null)
            {
                // A cleared date is not pushed, so lines keep their dates when DateReceived is set
                // to null.
                if (DateReceived.HasValue == true && isDateUpdated == true)
                {
                    selectedPart.RodDateReceived = DateReceived;
                }
            }
            OrderLineValueChanged?.Invoke();
        }

        private void OnSelect(WHOrderLineResponseViewModel selectedPart, bool isSelect)
        {
            if (selectedPart != null)
            {
                if (isSelect)
                {
                    // Fills in the outstanding quantity: ordered 10 with 4 received earlier gives
                    // 6. A null ordered quantity gives null.
                    selectedPart.RodQuantityRecieved = selectedPart.RodQuantityOrdered - (selectedPart.PrevRecQty ?? 0);
                    // Without a header date, the line's own date is left unchanged.
                    if (DateReceived != null)
                    {
                        selectedPart.RodDateReceived = DateReceived;
                    }
                }
                else
                {
                    // Deselecting clears every receipt field, so an unselected line carries no
                    // receipt values.
                    selectedPart.RodQuantityRecieved = null;
                    selectedPart.RodPoorQuality = null;
                    selectedPart.RodIncorrectItem = null;
                    selectedPart.RodDateReceived = null;
                    selectedPart.RodQuantityDamaged = null;
                    selectedPart.RodQuantityDamagedRemark = null;

                }
            }
            OrderLineValueChanged?.Invoke();
        }

        public override void Cleanup()
        {
            // Dropping both delegates releases the owner's handlers before the base cleanup runs.
            if (OrderLineValueChanged != null)
            {
                OrderLineValueChanged = null;
            }
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }
            base.Cleanup();
        }
    }
}
