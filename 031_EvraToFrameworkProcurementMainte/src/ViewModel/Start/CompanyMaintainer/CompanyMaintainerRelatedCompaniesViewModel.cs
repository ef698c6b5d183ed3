using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// View model for related companies tab
    /// </summary>
    public class CompanyMaintainerRelatedCompaniesViewModel : TabItemViewModel<string>
    {
        #region Properties
        /// <summary>
        /// Gets company's selected for retreving related companies
        /// </summary>
        private string CompanyId
        {
            get;
            set;
        }
        /// <summary>
        /// Combination of both supplier and client
        /// </summary>
        List<CompanyTypeEnum> _companiesTypes;
        #endregion
        #region View model properties
        /// <summary>
        /// Gets the related company tree
        /// </summary>
        private RelatedCompanyFilterItem _relatedCompanies;
        public RelatedCompanyFilterItem RelatedCompanies
        {
            get
            {
                return _relatedCompanies;
            }
            set
            {
                Set(() => RelatedCompanies, ref _relatedCompanies, value);
            }
        }
        /// <summary>
        /// Forceully sets or removes the ischecked proeprty within tree probably when data is getting laod
        /// or user tries to update it.
        /// </summary>
        private FilterItemTree<UserMenuItem> _selectedItem;
        public FilterItemTree<UserMenuItem> SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Set returns true only when the value actually changes, so delete availability is
                // re-checked only on a real change.
                if(Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges(null);
                }
            }
        }
        /// <summary>
        /// Link parent relation command
        /// </summary>
        private RelayCommand _linkParentCommand;
        public RelayCommand LinkParentCommand
        {
            get
            {
                return _linkParentCommand ?? (_linkParentCommand = new RelayCommand(this.LinkParent));
            }
        }
        /// <summary>
        /// Link child relation command
        /// </summary>
        private RelayCommand _linkChildCommand;
        public RelayCommand LinkChildCommand
        {
            get
            {
                return _linkChildCommand ?? (_linkChildCommand = new RelayCommand(this.LinkChild));
            }
        }
        /// <summary>
        /// Delete parent relation command
        /// </summary>
        private RelayCommand _deleteRelationCommand;
        public RelayCommand DeleteRelationCommand
        {
            get
            {
                return _deleteRelationCommand ?? (_deleteRelationCommand = new RelayCommand(DeleteRelation, this.CanDeleteRelation));
            }
        }
        #endregion
        #region Constructors
        public CompanyMaintainerRelatedCompaniesViewModel(INavigationContext navigationContext)
            : base(navigationContext, "RELATED COMPANIES", false)
        {
            RelatedCompanies = new RelatedCompanyFilterItem(NavigationContext);
            _companiesTypes = new List<CompanyTypeEnum>();
            // Every CompanyTypeEnum value is passed to the lookup, so both suppliers and clients
            // can be picked as link targets.
            _companiesTypes.AddRange((CompanyTypeEnum[])Enum.GetValues(typeof(CompanyTypeEnum)));
        }
        public CompanyMaintainerRelatedCompaniesViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "RELATED COMPANIES", false)
        {
            if (IsInDesignMode == true)
            {
                RelatedCompanies = new RelatedCompanyFilterItem(NavigationContext);
            }
        }
        #endregion
        #region Command Methods
        /// <summary>
        /// Raise all related command along with this command
        /// </summary>
        private void RaiseCommandChanges(FilterItemTree<UserMenuItem> selectedItem)
        {
            if (_deleteRelationCommand != null)
            {
                _deleteRelationCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Invokes link parent command
        /// </summary>
        private void LinkParent()
        {
            CompanyLookupParameters companyLookupParameters = new CompanyLookupParameters();
            companyLookupParameters.CompanyTypes = _companiesTypes;
            // The handler is added to a new parameters object on each call, so one lookup never
            // fires the link twice. The overload taking a company runs when a company is chosen.
            companyLookupParameters.OnSelectedCompanyChange += LinkParent;
            VMService.ModuleNavigationService.Common.NavigateCompanyLookupView(NavigationContext, companyLookupParameters);
        }
        /// <summary>
        /// Invokes link child command
        /// </summary>
        private void LinkChild()
        {
            CompanyLookupParameters companyLookupParameters = new CompanyLookupParameters();
            companyLookupParameters.CompanyTypes = _companiesTypes;
            companyLookupParameters.OnSelectedCompanyChange += LinkChild;
            VMService.ModuleNavigationService.Common.NavigateCompanyLookupView(NavigationContext, companyLookupParameters);
        }
        /// <summary>
        /// Displays confirmation message for deleting parent company
        /// </summary>
        private void DeleteRelation()
        {
            VMService.DialogService.Confirm("Are you sure you want to delete the relation?", DeleteParentRelationConfirmation);
        }
        /// <summary>
        /// Action invoked after user confirms to delete link
        /// </summary>
        private void DeleteParentRelationConfirmation(bool? isConfirm)
        {
            if (isConfirm.HasValue == true && isConfirm == true)
            {
                DeleteCompanyRelation();
            }
        }
        /// <summary>
        /// Deletes the parent link
        /// </summary>
        private async Task DeleteCompanyRelation()
        {
            // This is checked again after confirmation because the tree selection may have changed
            // while the dialog was open.
            if (CanDeleteRelation() == true)
            {
                //Realease token
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // This stays null if the call is cancelled, and null is reported as a failed
                // delete.
                UpdateResponse<bool> response = null;
                //Add is busy
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.PurchasingDataserviceAPI.DeleteCompanyRelation(SelectedItem.Entity.Identifier, token);
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception)
                {
                    // response stays null and the failure is reported below
                }
                finally
                {
                    //Remove is busy
                    RemoveIsBusy();
                }

                if (response != null && response.Result == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, ("Relation deleted successfully."));
                    //Refresh the tree
                    if (RelatedCompanies != null)
                    {
                        RelatedCompanies.Refresh();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Relation could not be deleted.");
                }

            }
        }
        /// <summary>
        /// Returns true if we are able to pass selected item for deletion, else returns false
        /// </summary>
        private bool CanDeleteRelation()
        {
            return SelectedItem != null && SelectedItem.Entity != null && string.IsNullOrWhiteSpace(SelectedItem.Entity.Identifier) == false;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Link parent method to get hold of selected company
        /// </summary>
        private void LinkParent(CompanySearchResponse selectedCompany)
        {
            // true links the chosen company as the parent of the company selected in the tree.
            LinkCompany(selectedCompany.CompanyId, true);
        }
        /// <summary>
        /// Link child method to get hold of selected company
        /// </summary>
        private void LinkChild(CompanySearchResponse selectedCompany)
        {
            LinkCompany(selectedCompany.CompanyId, false);
        }
        /// <summary>
        /// Links the company with parent or child
        /// </summary>
        private async void LinkCompany(string companyToLinkId, bool isParent)
        {
            string saveOutcome;
            try
            {
                //Add is busy
                AddIsBusy();
                //Get selected value in tree by user
                string selectedCompanyIdFromTree = GetSelectedCompanyFromTree(RelatedCompanies.First());
                // A default token cannot be cancelled, so the catch below runs only if the service
                // throws cancellation by itself.
                var token = new CancellationToken();
                if (isParent == true)
                {
                    InsertParentCompanyRequest request = new InsertParentCompanyRequest()
                    {
                        CompanyId = selectedCompanyIdFromTree,
                        ParentCompanyId = companyToLinkId,
                        RelationType = CompanyRelationType.Parent
                    };
                    saveOutcome = await VMService.DataService.PurchasingDataserviceAPI.InsertParentCompany(request, token);
                }
                else
                {
                    InsertChildCompanyRequest request = new InsertChildCompanyRequest()
                    {
                        CompanyId = selectedCompanyIdFromTree,
                        ChildCompanyId = companyToLinkId,
                    };
                    saveOutcome = await VMService.DataService.PurchasingDataserviceAPI.InsertChildCompany(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                saveOutcome = "Operation Cancelled";
            }
            catch (Exception ex)
            {
                saveOutcome = ex.Message;
            }
            //Remove is busy
            RemoveIsBusy();
            // An empty or whitespace outcome from the service means success; any other text is the
            // error shown to the user.
            if (string.IsNullOrWhiteSpace(saveOutcome) == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} saved successfully", "Link Company"));
                //Refresh company data
                Refresh(CompanyId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, (string.Format("{0} save failed", "Link Company") + " - " + saveOutcome));
            }
        }
        /// <summary>
        /// Recursively sees parent to child for any checked item. Only one item will be checked at the time
        /// of insert
        /// </summary>
        private string GetSelectedCompanyFromTree(FilterItemTree<UserMenuItem> treeItem)
        {
            // Depth-first search; the first selected node found is returned and its subtree is not
            // searched.
            if (treeItem.IsSelected == true)
            {
                return treeItem.Entity.Identifier;
            }
            else
            {
                foreach (var item in treeItem.Items)
                {
                    string selectedCompanyId = GetSelectedCompanyFromTree(item);
                    if (string.IsNullOrEmpty(selectedCompanyId) == false)
                    {
                        return selectedCompanyId;
                    }
                }
                return string.Empty;
            }
        }

        #endregion
        #region Overidden methods
        /// <summary>
        /// When used as parameter
        /// </summary>
        public override void Refresh(string parameter)
        {
            // The id is stored here so that a refresh after linking reloads the same company.
            CompanyId = parameter;
            RelatedCompanies.CompanyId = parameter;
            RelatedCompanies.Refresh();
        }
        /// <summary>
        /// Cleanup resource froom company maintainer related company
        /// </summary>
        public override void Cleanup()
        {
            if (RelatedCompanies != null)
            {
                // The tree is cleared before cleanup and then dropped; Refresh must not be called
                // after this, as it uses RelatedCompanies without a null check.
                RelatedCompanies.Clear();
                RelatedCompanies.Cleanup();
                RelatedCompanies = null;
            }

            if (_companiesTypes != null)
            {
                _companiesTypes.Clear();
                _companiesTypes = null;
            }

            _linkParentCommand = null;
            _linkChildCommand = null;
            _deleteRelationCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
