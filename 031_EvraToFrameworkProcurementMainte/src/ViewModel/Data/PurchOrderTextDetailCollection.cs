/*
 * Pages purchase order text details from the purchasing data service, filtered by a company id and
 * two free-text values. The constructor creates either an accounting company lookup or a vessel
 * lookup, depending on the company type, and both lookups write the chosen company id into CoyId
 * through their selection callbacks. Search and Clear call Refresh, which rebuilds the two
 * permission-gated action menus before the base refresh, and GetItems reads the filters at that
 * moment. Edit and Copy open the same add/edit view and differ only in a copy flag, while Delete
 * asks for confirmation first and reloads the list afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class PurchOrderTextDetailCollection: BaseScrollCollection<PurchaseOrderTextDetailViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Fixed at construction: it decides which lookup exists, is sent as CoyType in every
        /// search, and is passed on to the add/edit view.
        /// </summary>
        private AccountingCompanyType _coyType;
        /// <summary>
        /// Only one of these two lookups is created, so the other stays null for the life of the
        /// collection.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Written only by the lookup callbacks; it becomes null when the selection is cleared or
        /// has no accounting company id, and it is sent as is in the search request.
        /// </summary>
        private string _coyId;
        private string _text1;
        private string _text2;
        /// <summary>
        /// Both menus are rebuilt on each Refresh, so bindings see a new MenuItem instance every
        /// time.
        /// </summary>
        private MenuItem _poTextAction;
        private MenuItem _entityPOTextAction;
        private RelayCommand _searchCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _copyCommand;
        private RelayCommand _clearCommand;

        #endregion Private Fields

        #region Public Properties

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        public string Text1
        {
            get { return _text1; }
            set { Set(() => Text1, ref _text1, value); }
        }

        public string Text2
        {
            get { return _text2; }
            set { Set(() => Text2, ref _text2, value); }
        }

        public MenuItem POTextAction
        {
            get { return _poTextAction; }
            set { Set(() => POTextAction, ref _poTextAction, value); }
        }

        public MenuItem EntityPOTextAction
        {
            get { return _entityPOTextAction; }
            set { Set(() => EntityPOTextAction, ref _entityPOTextAction, value); }
        }

        #endregion Public Properties

        #region Commands

        /// <summary>
        /// Commands are built lazily on first access and cached; Cleanup nulls the fields, so a
        /// later access would build fresh ones.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchPOText));
        /// <summary>
        /// Edit, Delete and Copy can execute only while an item is selected; OnSelectedItemChanged
        /// re-raises their CanExecute checks.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(EditPOText, CanEditPOText));
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(DeletePOText, CanDeletePOText));
        public RelayCommand CopyCommand => _copyCommand ?? (_copyCommand = new RelayCommand(CopyPOText, CanCopyPOText));
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilters));

        #endregion Commands

        #region Constructor

        public PurchOrderTextDetailCollection(INavigationContext context, AccountingCompanyType companyType) : base(context, false)
        {
            // Entity companies pick through the accounting company lookup; any other type uses the
            // vessel lookup.
            if (companyType == AccountingCompanyType.Entity)
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            }
            else 
            {   
                VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, false, false, false, true);
            }

            _coyType = companyType;
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Each refresh rereads the security keys, so the menus follow the current permissions
        /// before the list reloads.
        /// </summary>
        public override void Refresh()
        {            
            // The two role-right keys give separate menus for the two company types; both use the
            // same three commands.
            POTextAction = CreatePOTextActions("A160A7EF-459B-4329-99D5-FF556FBA9A66");            
            EntityPOTextAction = CreatePOTextActions("82EB82AF-07F1-4890-AFF7-0D68777842C7"); 
            base.Refresh();
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Builds the search request from the filter properties as they are when the page is
        /// requested, and wraps it together with the paging request.
        /// </summary>
        protected override async Task<ScrollResult<List<PurchaseOrderTextDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<PurchaseOrderTextDetail>> result = null;
            PurchOrderTextSearchRequest SearchRequest = new PurchOrderTextSearchRequest()
            {
                CoyId = CoyId,
                Text1 = Text1,
                Text2 = Text2,
                CoyType = EnumsHelper.GetKeyValue(_coyType)
            };

            // The busy counter is raised before the call and lowered after it, including on
            // cancellation or any other exception.
            AddIsBusy();

            // A cancelled call leaves result null and falls through to an empty result; any other
            // exception propagates once the finally block has lowered the busy counter.
            try
            {
                var pagedRequest = new CorePagedRequest<PurchOrderTextSearchRequest>(request, SearchRequest);

                result = await VMService.DataService.PurchasingDataserviceAPI.SearchPOTextDetail(pagedRequest, token);
            }

            catch (OperationCanceledException)
            {
                // ignore this exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a null Result gives an empty page; otherwise each contract is
            // wrapped in a row view model, and the paging figures come from the response, not the
            // request.
            if (result != null && result.Result != null)
            {
                var data = result.Result
                    .Select(x => new PurchaseOrderTextDetailViewModel(x, NavigationContext))
                    .ToList();

                return new ScrollResult<List<PurchaseOrderTextDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<PurchaseOrderTextDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The null-conditional calls use the fields, so commands that no binding has created yet
        /// are not built just to notify.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            _editCommand?.RaiseCanExecuteChanged();
            _deleteCommand?.RaiseCanExecuteChanged();
            _copyCommand?.RaiseCanExecuteChanged();

            base.OnSelectedItemChanged();
        }

        #endregion Protected Methods

        #region Private Methods
        /// <summary>
        /// Example: a vessel whose AccountingCompanyId is whitespace sets CoyId to null, just as
        /// clearing the selection does.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                CoyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                CoyId = null;
            }
        }

        /// <summary>
        /// Applies the same rule as the vessel callback, but for the accounting company lookup.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                CoyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                CoyId = null;
            }
        }
        /// <summary>
        /// Refreshing is enough, because GetItems reads CoyId, Text1 and Text2 directly.
        /// </summary>
        private void SearchPOText()
        {
            Refresh();
        }

        /// <summary>
        /// PotId is checked again here, because CanEditPOText only checks that an item is selected;
        /// false opens the view in edit mode.
        /// </summary>
        private void EditPOText()
        {
            if (SelectedItem != null && SelectedItem.PotId != null)
            {                         
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditPOTextView(NavigationContext, SelectedItem.PotId, false, _coyType);
            }
        }

        private bool CanEditPOText()
        {
            return SelectedItem != null;
        }

        private bool CanDeletePOText()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Nothing is deleted until the user confirms: the Closed callback runs DeleteAsync only
        /// when the dialog result equals true, and "No" or closing the dialog does nothing.
        /// </summary>
        private void DeletePOText()
        {
            if (SelectedItem != null && SelectedItem.PotId != null)
            {
                DialogParameters deleteConfirmation = new DialogParameters
                {
                    Content = "Are you sure you want to delete the selected PO Text?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async value =>
                    {
                        if (Equals(value, true))
                        {
                            await DeleteAsync();
                        }
                    }
                };
                VMService.DialogService.Confirm(deleteConfirmation);
            }
        }

        /// <summary>
        /// Reads SelectedItem when the user confirms, not when Delete was clicked; the existing
        /// token is released before a new one is created for this call.
        /// </summary>
        private async Task DeleteAsync()
        {
            ReleaseCurrentCancelationToken();
            AddIsBusy();
            bool result = false;
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.DeletePOTextDetail(SelectedItem.PotId, CreateCurrentCancelationToken());                
            }
            catch (OperationCanceledException) { }
            finally
            {                
                RemoveIsBusy();
                // Refresh is in finally, so the list reloads whether the delete succeeded,
                // returned false or was cancelled; the success alert appears only for a true
                // result.
                Refresh();
            }


            if (result)
            {                
                VMService.DialogService.AlertOnUI(MessageType.Information, "Purchase order text deleted successfully");
            }
        } 

        private bool CanCopyPOText()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Opens the same add/edit view as Edit, with the copy flag set to true.
        /// </summary>
        private void CopyPOText()
        {
            if (SelectedItem != null && SelectedItem.PotId != null)
            {                
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditPOTextView(NavigationContext, SelectedItem.PotId, true, _coyType);
            }
        }

        /// <summary>
        /// Clears whichever lookup exists and both text filters, then reloads the list.
        /// </summary>
        private void ClearFilters()
        {
            if (VesselLookup != null)
            {
                VesselLookup.SelectedItem = null;
            }

            if(AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.SelectedItem = null;
            }            
            Text1 = null;
            Text2 = null;
            Refresh();
        }

        /// <summary>
        /// Never returns null: without permission it returns an empty MenuItem, and with permission
        /// it adds three children bound to the shared commands, so their enabled state follows
        /// CanExecute.
        /// </summary>
        private MenuItem CreatePOTextActions(string roleRight)
        {
            var menuItem = new MenuItem();
            var securityKey = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", roleRight);
            if (securityKey.Permission)
            {
                var editPOTextMenuItem = new MenuItem("Edit", "Edit PO Text", "EditGeometry", EditCommand) { EllipseSize = 16 };
                menuItem.Items.Add(editPOTextMenuItem);

                var deletePOTextMenuItem = new MenuItem("Delete", "Delete PO Text", "DeleteGeometry", DeleteCommand) { EllipseSize = 16 };
                menuItem.Items.Add(deletePOTextMenuItem);

                var copyPOTextMenuItem = new MenuItem("Copy", "Copy PO Text", "CopyGeometry", CopyCommand) { EllipseSize = 16 };
                menuItem.Items.Add(copyPOTextMenuItem);
            }

            return menuItem;
        }
        #endregion Private Methods

        #region Dispose        

        /// <summary>
        /// Each lookup that exists is cleaned up before its field is nulled, and then the menus and
        /// cached commands are dropped before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            _entityPOTextAction = null;
            _poTextAction = null;

            _editCommand = null;
            _searchCommand = null;
            _deleteCommand = null;
            _copyCommand = null;
            _clearCommand = null;

            base.Cleanup();
        }

        #endregion Dispose
    }
}
