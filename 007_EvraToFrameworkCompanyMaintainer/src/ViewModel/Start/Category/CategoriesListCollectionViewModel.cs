/*
 * Backs the category list screen. It loads vetting categories from the maintainer data service,
 * numbers them, and exposes Copy, Activate and Deactivate next to the base Edit and Delete.
 * Refresh(token) and RefreshList both go through GetData, but Refresh clears the list before
 * loading, while RefreshList replaces the rows only after the data arrives. Status changes go
 * through ActivateDeactivateCategory, which brackets the service call with AddIsBusy and
 * RemoveIsBusy and reduces any error to false. Command enablement depends on SelectedItem, so
 * RaiseCommandChanges has to run after the selection or a category's status changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;


namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category
{
    public partial class CategoriesListCollectionViewModel : Common.ViewModel.BaseEntityCollection<VettingCategorySummaryDetails>
    {
        #region "private properties"

        private Action _refreshList;

        private RelayCommand _copyCommand;

        private RelayCommand _activateCommand;

        private RelayCommand _dectivateCommand;

        #region "Commands"

        /// <summary>
        /// Each command is created on first read, so its field stays null until something asks for
        /// it; RaiseCommandChanges and Cleanup allow for that.
        /// </summary>
        public RelayCommand CopyCommand
        {
            get
            {
                return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy));
            }
        }
        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }

        public RelayCommand DectivateCommand
        {
            get
            {
                return _dectivateCommand ?? (_dectivateCommand = new RelayCommand(Dectivate, CanDectivate));
            }
        }

        #endregion
        #endregion

        #region Constructor
        public CategoriesListCollectionViewModel(INavigationContext context)
            : base(context)
        {
            _refreshList = RefreshList;
        }

        /// <summary>
        /// Loads first and replaces the rows afterwards, so the old rows stay visible while the
        /// service call runs. Because this method is async void, callers cannot await it: code
        /// after a call, such as RaiseCommandChanges in Activate, runs before the reload finishes.
        /// </summary>
        private async void RefreshList()
        {
            var data = await GetData();
            Clear();
            AddRange(data);
            View.Refresh();
        }

        /// <summary>
        /// Creates a new StaticHelperData on every call and returns the Description of the first
        /// final-off-signer entry whose Identifier equals id.
        /// </summary>
        private string GetfinalOffSignerById(string id)
        {
            return new StaticHelperData().GetFinalOffSignerList().Where(x => x.Identifier == id).FirstOrDefault().Description;
        }


        /// <summary>
        /// Starts from an empty list, so a cancelled call returns no rows instead of throwing,
        /// while a null from the service is returned as null. Other exceptions pass to the caller.
        /// SerialNumber follows the service's order: three categories get 1, 2 and 3.
        /// </summary>
        private async Task<List<VettingCategorySummaryDetails>> GetData()
        {
            var data = new List<VettingCategorySummaryDetails>();
            try
            {
                data = await VMService.DataService.ShipsureMaintainerService.GetVettingCategory();

                if (data != null && data.Any())
                {
                    int counter = 1;
                    data.ForEach(c =>
                    {
                        c.SerialNumber = counter;
                        counter++;
                    });
                }
            }
            catch (OperationCanceledException) { }

            return data;

        }
        #endregion

        #region "can execute method"
        protected override bool CanAdd()
        {
            return base.CanAdd();
        }

        protected override bool CanEdit()
        {
            return base.CanEdit();
        }

        protected override bool CanDelete()
        {
            return base.CanDelete();
        }
        #endregion

        #region "execution Block"



        /// <summary>
        /// Returns as soon as the dialog is shown; the removal happens later in Closed. Nothing
        /// happens when Items or item is null.
        /// </summary>
        protected override async Task ExecuteDelete(VettingCategorySummaryDetails item)
        {
            if (Items != null && item != null)
            {

                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = $"Are you sure want to delete selected category?",
                    CancelButtonContent = "Cancel",
                    OkButtonContent = "Ok",
                    Closed = (value) =>
                    {
                        // object.Equals matches only a boxed true, so Cancel, false or a null
                        // result leave the list untouched.
                        if (object.Equals(value, true))
                        {
                            // Items is copied first because Clear empties the very collection the
                            // copy is read from; the copy, minus item, is then added back.
                            var data = new Common.ViewModel.SpecialisedObservableCollection<VettingCategorySummaryDetails>(Items);
                            data.Remove(item);
                             Clear();
                            AddRange(data);
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Category deleted successfully.");
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }


            }

        /// <summary>
        /// Opens the add/edit dialog on the selected category as a copy; the list reloads after
        /// the dialog saves.
        /// </summary>
        private void Copy()
        {
            // RefreshList is handed over twice: inside the dictionary under "RefreshAction" and as
            // the navigation call's third argument. The dictionary also carries the selected
            // category and the copy flag.
            var parameters = new Dictionary<string, object>
            {
                { Constant.CategoryParam, SelectedItem },
                { Constant.IsCopy, true },
                { "RefreshAction", (Action)RefreshList }
            };

            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CategoriesAddEditView(NavigationContext, parameters, RefreshList);
        }

        private bool CanCopy()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// CanActivate and CanDectivate test opposite values of IsStatusActive, so while a row is
        /// selected exactly one of the two is enabled.
        /// </summary>
        private bool CanActivate()
        {
            return SelectedItem != null && !SelectedItem.IsStatusActive;
        }
        /// <summary>
        /// Reloads only on success. RaiseCommandChanges runs in both outcomes so the buttons
        /// re-evaluate.
        /// </summary>
        private async void Activate()
        {
            if (SelectedItem != null)
            {
                var result = await ActivateDeactivateCategory(false);
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Category activated successfully.");
                    RefreshList();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to activate category.");
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Returns false when no row is selected. The flag goes into the request as IsActivate,
        /// together with SelectedItem.CategoryId. RemoveIsBusy sits in finally so that every
        /// AddIsBusy is matched even on error. Any exception is swallowed and leaves false, so the
        /// caller shows its warning.
        /// </summary>
        private async Task<bool> ActivateDeactivateCategory(bool isActive)
        {
            bool result = false;
            if (SelectedItem != null)
            {
                var request = new VettingCategoryRequest
                {
                    VettingCategoryId = SelectedItem.CategoryId,
                    IsActivate = isActive,
                };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.ActivateDeactivateVettingCategoryService(request);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                return result;
            }
            return result;
        }

        private bool CanDectivate()
        {
            return SelectedItem != null && SelectedItem.IsStatusActive;
        }
        private async void Dectivate()
        {
            if (SelectedItem != null)
            {
                var result = await ActivateDeactivateCategory(true);
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Category deactivated successfully.");
                    RefreshList();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Unable to deactivate category.");
                }
                RaiseCommandChanges();
            }
        }
          #endregion

        #region "overrides"
        /// <summary>
        /// Builds three entries, Edit, Copy and Delete, each with an icon taken from a named
        /// geometry resource.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {

            return new List<MenuItem>
            {
                new MenuItem
                    {
                        Label = "Edit",
                        Command = EditCommand,
                        Icon = new Common.Model.Icons.ResourceIcon("EditGeometry"),
                        EllipseSize=15,
                    },
                    new MenuItem
                    {
                        Label = "Copy",
                        Command = CopyCommand,
                        Icon = new Common.Model.Icons.ResourceIcon("CopyGeometry")
                    },
                    new MenuItem
                    {
                        Label = "Delete",
                        Command = DeleteCommand,
                        Icon = new Common.Model.Icons.ResourceIcon("DeleteGeometry"),
                        EllipseSize=16
                    },
            };
        }

        /// <summary>
        /// Re-evaluates this class's three commands, skipping any that have not been created yet,
        /// then calls the base class for the commands it owns.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_copyCommand != null)
            {
                _copyCommand.RaiseCanExecuteChanged();
            }

            if (_activateCommand != null)
            {
                _activateCommand.RaiseCanExecuteChanged();
            }

            if (_dectivateCommand != null)
            {
                _dectivateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clears before loading, so the list stays empty while busy, and rows are added only when
        /// the service returned some. RemoveIsBusy in finally keeps the busy count balanced even if
        /// an exception escapes.
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            try
            {
                AddIsBusy();
                Clear();
                var dataAggregation = GetData();
                if (dataAggregation != null)
                {
                    var data = await dataAggregation;
                    if (data != null && data.Any())
                    {
                        AddRange(data);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Drops the command and delegate references before the base cleanup; a command read again
        /// afterwards would be recreated by its getter.
        /// </summary>
        public override void Cleanup()
        {
            if (_copyCommand != null)
            {
                _copyCommand = null;
            }

            if (_refreshList != null)
            {
                _refreshList = null;
            }
            _activateCommand = null;
            _dectivateCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
