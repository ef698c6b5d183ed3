/*
 * Lets the user move the conflict lines currently selected in a shared smart-split request into
 * one of that request's orders. Refresh stores the shared request and takes a snapshot of its
 * selected conflict lines. Each change of SelectedOrder adds that snapshot to the chosen order,
 * first taking it out of the first order that already holds any of those lines. Save then drops
 * the lines from the conflict list and recalculates cost, while Cancel takes them back out of the
 * chosen order.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder
{
    public class SplitOrderAddOrderLinesViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Snapshot of the conflict lines selected at refresh time; the same wrapper objects are
        /// moved between orders and later removed from the conflict list.
        /// </summary>
        private List<SmartSplitOrderLineWrapper> _tempData;
        private SmartSplitOrderRequestViewModel _sharedData;
        private SmartSplitOrderDetail _selectedOrder;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        public SmartSplitOrderRequestViewModel SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

        public SmartSplitOrderDetail SelectedOrder
        {
            get { return _selectedOrder; }
            set
            {
                if (Set(() => SelectedOrder, ref _selectedOrder, value))
                {
                    OnOrderNumberSelectionChange();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public SplitOrderAddOrderLinesViewModel() : base("Add to Order", "", null)
        {

        }

        private void OnOrderNumberSelectionChange()
        {
            if (SelectedOrder!=null)
            {
                // This holds once an earlier selection has added the snapshot to an order, so
                // those lines are taken out of that order before going into the newly chosen one.
                if (SharedData.OrderList.Any(x => x.OrderList.Any(y => SharedData.ConflictOrderLines.Any(c => c.OrderLineId == y.OrderLineId))))
                {
                    var temp = SharedData.OrderList.Where(x => x.OrderList.Any(y => _tempData.Any(c => c.OrderLineId == y.OrderLineId))).ToList().FirstOrDefault();
                    if (temp != null)
                    {
                        temp.OrderList.RemoveRange(_tempData);
                    }
                }
                // Lines are marked selected before being added to the chosen order.
                _tempData.ForEach(x => x.IsSelected = true);
                SelectedOrder.OrderList.AddRange(_tempData);
                // Re-evaluates Save, which becomes enabled once an order is chosen.
                RaiseCommandChanges();
            }
        }

        private void Save()
        {
            // When no order holds any conflict line, nothing is changed and the window just
            // closes.
            if (SharedData.OrderList.Any(x => x.OrderList.Any(y => SharedData.ConflictOrderLines.Any(c => c.OrderLineId == y.OrderLineId))))
            {
                SharedData.ConflictOrderLines.RemoveRange(_tempData);
                SelectedOrder.OrderList.ToList().ForEach(x => x.IsSelected = false);
                // Each line in the chosen order gets that order list's RemoveLine as its remove
                // action.
                SelectedOrder.OrderList.ToList().ForEach(x => x.RemoveAction = SelectedOrder.OrderList.RemoveLine);
                SharedData.ReCalculateTotalCost();
            }
            CloseAfterSave();
        }

        private bool CanSave()
        {
            return SelectedOrder != null;
        }

        private void Cancel()
        {            
            if (SelectedOrder != null)
            {
                // Undoes what the selection added and sets the selected flag on the snapshot lines
                // again.
                SelectedOrder.OrderList.RemoveRange(_tempData);
                _tempData.ForEach(x => x.IsSelected = true);
            }
            Close();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter is SmartSplitOrderRequestViewModel)
            {
                SharedData = parameter as SmartSplitOrderRequestViewModel;
            }            
            // SharedData must already be set, either by this parameter or by an earlier refresh;
            // ToList copies the selection so later changes to it do not alter the snapshot.
            _tempData = SharedData.ConflictOrderLines.SelectedItems.ToList();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily by its getter, so it may not exist yet.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // The command getters create new commands on their next access.
            _selectedOrder = null;
            _saveCommand = null;
            _cancelCommand = null;            
            base.Cleanup();
        }
    }
}
