using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A row of the vessel finance support dashboard. A company row holds its invoices (or batches)
    /// as child rows of the same type; the user expands it, ticks children (or all of them) and runs
    /// the row's action on the ticked ones. Children have no children of their own.
    /// </summary>
    public abstract class VesselConsInvoiceGroupViewModel<TSelf, TEntity> : BaseEntityWrapper<TEntity>
        where TSelf : VesselConsInvoiceGroupViewModel<TSelf, TEntity>
    {
        #region Fields

        private bool _isSelected;
        private bool _isSelectAll;
        private bool _isSelectItem;
        private SpecialisedObservableCollection<TSelf> _items;
        private RelayCommand<TSelf> _showItemsCommand;
        private RelayCommand<TSelf> _hideItemsCommand;
        private RelayCommand<TSelf> _checkAllItemsCommand;
        private RelayCommand<TSelf> _actionCommand;

        /// <summary>
        /// Raised by a child when its tick changes, so the company row can update its select-all.
        /// </summary>
        private Action _childSelectionChanged;

        #endregion

        #region Constructors

        protected VesselConsInvoiceGroupViewModel(TEntity entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// True while the company row is expanded. Collapsing it unticks every child, so hidden
        /// rows are never acted on.
        /// </summary>
        public new bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (!value && Items != null && Items.Any())
                    {
                        IsSelectAll = false;
                        CheckAllItems(Self);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The company row's select-all tick; true exactly when every child is ticked.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// A child row's tick.
        /// </summary>
        public bool IsSelectItem
        {
            get { return _isSelectItem; }
            set
            {
                if (Set(() => IsSelectItem, ref _isSelectItem, value))
                {
                    _childSelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The company's invoices or batches; null on a child row.
        /// </summary>
        public SpecialisedObservableCollection<TSelf> Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }

        public RelayCommand<TSelf> ShowItemsCommand =>
            _showItemsCommand ?? (_showItemsCommand = new RelayCommand<TSelf>(row => { if (row != null) row.IsSelected = true; RaiseCommandChanges(); }));

        public RelayCommand<TSelf> HideItemsCommand =>
            _hideItemsCommand ?? (_hideItemsCommand = new RelayCommand<TSelf>(row => { if (row != null) row.IsSelected = false; RaiseCommandChanges(); }));

        /// <summary>
        /// Copies the company row's select-all onto every child.
        /// </summary>
        public RelayCommand<TSelf> CheckAllItemsCommand =>
            _checkAllItemsCommand ?? (_checkAllItemsCommand = new RelayCommand<TSelf>(CheckAllItems));

        /// <summary>
        /// Runs the row's action (unlock, activate, regenerate) on the ticked children, after a
        /// confirmation; enabled while at least one child is ticked.
        /// </summary>
        public RelayCommand<TSelf> ActionCommand =>
            _actionCommand ?? (_actionCommand = new RelayCommand<TSelf>(ConfirmAction, CanRunAction));

        /// <summary>
        /// The ticked children that carry data.
        /// </summary>
        protected List<TSelf> TickedItems => Items == null ? new List<TSelf>() : Items.Where(x => x.IsSelectItem && x.Entity != null).ToList();

        private TSelf Self => (TSelf)this;

        #endregion

        #region Methods

        /// <summary>
        /// Makes this a company row over the given children.
        /// </summary>
        protected void SetItems(IEnumerable<TSelf> children)
        {
            var list = children?.ToList();
            if (list == null || !list.Any())
            {
                return;
            }

            Items = new SpecialisedObservableCollection<TSelf>(list);
            foreach (var child in list)
            {
                child._childSelectionChanged = OnChildSelectionChanged;
            }
        }

        /// <summary>
        /// Re-queries whether the action can run; the page calls it when the selected row changes.
        /// </summary>
        protected void RaiseActionCommandChanges()
        {
            RaiseCommandChanges();
        }

        private void OnChildSelectionChanged()
        {
            IsSelectAll = Items != null && Items.Any() && Items.All(x => x.IsSelectItem);
            RaiseCommandChanges();
        }

        private void CheckAllItems(TSelf row)
        {
            if (row?.Items == null || !row.Items.Any())
            {
                return;
            }

            // The field is written directly so the children do not call back once each.
            foreach (var child in row.Items)
            {
                child._isSelectItem = row.IsSelectAll;
                child.RaisePropertyChanged(() => child.IsSelectItem);
            }
            RaiseCommandChanges();
        }

        private bool CanRunAction(TSelf row)
        {
            return row != null && row.Entity != null && row.Items != null && row.Items.Any(x => x.IsSelectItem);
        }

        private void ConfirmAction(TSelf row)
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = ConfirmMessage,
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = returnValue =>
                {
                    if (Equals(returnValue, true))
                    {
                        _ = RunActionAsync(row);
                    }
                }
            });
        }

        /// <summary>
        /// The selection is checked again: it may have changed while the dialog was open.
        /// </summary>
        private async Task RunActionAsync(TSelf row)
        {
            if (!CanRunAction(row))
            {
                return;
            }

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            bool succeeded = false;
            AddIsBusy();
            try
            {
                succeeded = await RunAction(row, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (succeeded)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, SuccessMessage);
                await AfterAction();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, FailureMessage);
            }
        }

        protected abstract string ConfirmMessage { get; }

        protected abstract string SuccessMessage { get; }

        protected abstract string FailureMessage { get; }

        /// <summary>
        /// Sends the request for the ticked children of <paramref name="row"/>; true on success.
        /// </summary>
        protected abstract Task<bool> RunAction(TSelf row, CancellationToken token);

        /// <summary>
        /// Runs after a successful action, typically to reload the dashboard list.
        /// </summary>
        protected abstract Task AfterAction();

        protected override void RaiseCommandChanges()
        {
            _actionCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                foreach (var child in _items)
                {
                    child._childSelectionChanged = null;
                }
                _items.Cleanup();
                Items = null;
            }
            _childSelectionChanged = null;
            _showItemsCommand = null;
            _hideItemsCommand = null;
            _checkAllItemsCommand = null;
            _actionCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
