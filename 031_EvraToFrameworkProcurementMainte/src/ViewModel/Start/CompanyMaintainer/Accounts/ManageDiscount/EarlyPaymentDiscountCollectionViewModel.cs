/*
 * Keeps the list of early-payment discounts for one company and lets the user view, add, edit and
 * remove them. Refresh loads the company's discounts from the purchasing data service and wraps
 * each one in a detail view model. Adding and editing both open the add/edit discounts dialog,
 * which reports back through UpdateItem. Removal asks for confirmation first, then either drops
 * the row or flags it as deleted. After every change it recounts the rows that are not deleted and
 * calls back into the owning view model so that view model can re-evaluate its own commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount
{
   public class EarlyPaymentDiscountCollectionViewModel : BaseEntityCollection<CompanyEarlyPaymentDiscountDetailViewModel>
    {
        #region Properties

        /// <summary>
        /// Number of rows not flagged IsDeleted; for example, three loaded rows with one flagged
        /// gives 2. UpdateDsicountCount recalculates it and raises the change.
        /// </summary>
        public int DicountNotDeletedCount
        {
            get { return _dicountNotDeletedCount; }
        }

        public RelayCommand<object> ViewCommand
        {
            // The row comes in as the command parameter, so viewing does not depend on
            // SelectedItem.
            get { return _viewCommand ?? (_viewCommand = new RelayCommand<object>(ViewItem)); }
        }

        public RelayCommand RemoveCommand
        {
            get { return _removeCommand ?? (_removeCommand = new RelayCommand(RemoveItem, CanRemove)); }
        }

        #endregion Properties

        #region Private Members

        private string _companyId;
        /// <summary>
        /// Supplied by the owner; ManageDiscountsDialogViewModel passes its RaiseCommandChanges so
        /// its Save command is re-evaluated after each add, edit or removal here.
        /// </summary>
        private Action _raiseCommandChanges;
        private int _dicountNotDeletedCount;
        private RelayCommand<object> _viewCommand;
        private RelayCommand _removeCommand;

        #endregion Private Members

        #region Constructor

        public EarlyPaymentDiscountCollectionViewModel(INavigationContext context, string companyId, Action raiseCommandChanges) : base(context)
        {
            _companyId = companyId;
            _raiseCommandChanges = raiseCommandChanges;
        }

        #endregion Constructor

        #region Protected Methods

        protected override async Task Refresh(CancellationToken token)
        {
            List<CompanyEarlyPaymentDiscountDetail> companyDiscounts = null;
            try
            {
                // If the load is cancelled, companyDiscounts stays null, so no rows are added, but
                // the count below is still recalculated.
                companyDiscounts = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyDiscountByCmpId(_companyId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (companyDiscounts != null && companyDiscounts.Any())
            {
                var companyDiscountsVM = companyDiscounts.Select(y => new CompanyEarlyPaymentDiscountDetailViewModel(y, NavigationContext, false)).ToList();

                // Rows loaded from the service get SetStartMarkDirty and are built with false as
                // the third argument; rows added through UpdateItem get neither.
                companyDiscountsVM.ToList().ForEach(x => x.SetStartMarkDirty());

                AddRange(companyDiscountsVM);
            }

            UpdateDsicountCount();
        }

        protected override void OnSelectedItemChanged()
        {
            // RemoveCommand is not refreshed here; it is refreshed in RaiseCommandChanges.
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }

            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }

            base.OnSelectedItemChanged();
        }

        protected override void ExecuteAdd()
        {
            // The new entity carries only the company id; true as the last argument reaches
            // UpdateItem as fromAdd and makes it append a new row.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditManageDiscountsDialogView(NavigationContext, new CompanyEarlyPaymentDiscountDetail
            {
                CmpId = _companyId
            }, UpdateItem, true);
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }

        protected override void ExecuteEdit(CompanyEarlyPaymentDiscountDetailViewModel item)
        {
            // Passes the selected row's entity rather than item; UpdateItem then writes the result
            // back onto SelectedItem, so the selection has to stay on the edited row until the
            // dialog reports back.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToAddEditManageDiscountsDialogView(NavigationContext, SelectedItem.Entity, UpdateItem, false);
        }

        #endregion Protected Methods

        #region Private Methods

        private bool CanRemove()
        {
            return SelectedItem != null;
        }

        private void UpdateDsicountCount()
        {
            _dicountNotDeletedCount = Items.Where(x => !x.IsDeleted).Count();
            RaisePropertyChanged(() => DicountNotDeletedCount);
        }

        private void RemoveItem()
        {
            DialogParameters parameter = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected Discount?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>(returnValue =>
                {
                    // Only an explicit true result removes the row; false or null leaves the list
                    // unchanged.
                    if (object.Equals(returnValue, true))
                        ExecuteRemove();
                })
            };
            if (CanRemove())
                VMService.DialogService.Confirm(parameter);
        }

        private void ExecuteRemove()
        {
            // Checked again because the selection can change between showing the prompt and the
            // user's answer.
            if (CanRemove())
            {
                // A row with a blank PddId is removed outright; a row with an id stays in the list
                // flagged IsDeleted, so the owning dialog's save, which sends every entity in the
                // collection, still carries it.
                if (string.IsNullOrWhiteSpace(SelectedItem.PddId))
                {
                    Remove(SelectedItem);
                }
                else
                {
                    SelectedItem.IsDeleted = true;
                }

                AddIsDirty();
                // Clearing the selection after the change makes CanRemove and CanEdit false until
                // another row is picked.
                SelectedItem = null;
                UpdateDsicountCount();
                RaiseCommandChanges();
                _raiseCommandChanges?.Invoke();
            }
        }

        private void UpdateItem(object parameter, object fromAdd)
        {
            AddIsBusy();

            var model = parameter as CompanyEarlyPaymentDiscountDetail;

            // fromAdd must be a boxed bool, or this cast throws.
            var newItem = (bool)fromAdd;

            if (newItem)
            {
                Add(new CompanyEarlyPaymentDiscountDetailViewModel(model, NavigationContext));
                AddIsDirty();
            }
            else
            {
                // The edit path copies each field onto the selected row, sets ApplicableOfficeIds
                // directly on its Entity, and then calls UpdateCount on that row.
                SelectedItem.PddId = model.PddId;
                SelectedItem.CmpId = model.CmpId;
                SelectedItem.Days = model.Days;
                SelectedItem.Discount = model.Discount;
                SelectedItem.IsForAllOffice = model.IsForAllOffice;
                SelectedItem.IsDeleted = model.IsDeleted;
                SelectedItem.Entity.ApplicableOfficeIds = model.ApplicableOfficeIds;

                AddIsDirty();
                
                SelectedItem.UpdateCount();
            }

            UpdateDsicountCount();
            RemoveIsBusy();

            // Local commands are refreshed first, then the owner's commands through the callback.
            RaiseCommandChanges();
            _raiseCommandChanges?.Invoke();
        }

        private void ViewItem(object parameter)
        {
            var viewModel = parameter as CompanyEarlyPaymentDiscountDetailViewModel;

            if (viewModel != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToViewManageDiscountsDialogView(NavigationContext, viewModel.Entity);
            }
        }

        protected override void RaiseCommandChanges()
        {
            if (RemoveCommand != null)
            {
                RemoveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem()
                {
                    // The Delete entry uses RemoveCommand, which asks for confirmation, rather
                    // than the base DeleteCommand.
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                },
                new MenuItem()
                {
                    Label = "Delete",
                    Command = RemoveCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                },
            };
        }

        #endregion Private Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Dropping the owner callback here keeps this collection from calling back into the
            // dialog after cleanup.
            _removeCommand = null;
            _viewCommand = null;
            _raiseCommandChanges = null;
            base.Cleanup();
        }
        #endregion Cleanup

    }
}
