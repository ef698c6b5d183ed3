using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// PortCompanyCollectionViewModel holds Port Company List and its related actions
    /// </summary>
    public class PortCompanyCollectionViewModel : SpecialisedObservableCollection<PortCompanyDetailViewModel>
    {
        #region Public Actions
        public Action ExternalChanges = null;
        #endregion

        #region Private Variables
        private RelayCommand _mapCompanyCommand;
        private RelayCommand _unMapCompanyCommand;
        #endregion

        #region Public Properties
        public RelayCommand MapCompanyCommand
        {
            get
            {
                return _mapCompanyCommand ?? (_mapCompanyCommand = new RelayCommand(MapCompany, CanMapCompany));
            }
        }

        public RelayCommand UnMapCompanyCommand
        {
            get
            {
                return _unMapCompanyCommand ?? (_unMapCompanyCommand = new RelayCommand(UnMapCompany, CanUnMapCompany));
            }
        }

       
        #endregion

        #region Constructors
        /// <summary>
        /// PortCompanyCollectionViewModel initializes a new instance of PortCompanyCollectionViewModel
        /// </summary>
        /// <param name="context">NavigationContext</param>
        public PortCompanyCollectionViewModel(Common.Services.INavigationContext context) : base(context)
        {
            // Registration uses ID as the token, so only company lists sent with this collection's
            // ID reach OnCompaniesMapped; GetMapCompanyDialogParameters passes the same ID as
            // ParentId.
            Messenger.Default.Register<List<SearchCompanyMasterResponseViewModel>>(this, ID, OnCompaniesMapped);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// SelectedItemsChanged Event that gets fired whenever the selected items in the Port Company Grid changes
        /// </summary>
        /// <param name="selectedItems">PortCompanyDetailViewModel</param>
        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<PortCompanyDetailViewModel> selectedItems)
        {
            // Command states are refreshed before the base handler runs, so CanUnMapCompany is
            // evaluated against SelectedItems as they stand at that moment.
            RaiseCommandChanges();
            base.SelectedItemsChanged(selectedItems);
        }


        #endregion





        #region Private Methods

        /// <summary>
        /// OnCompaniesMapped gets called after the selected companies are added
        /// </summary>
        /// <param name="companies">Selected Companies</param>
        private void OnCompaniesMapped(List<SearchCompanyMasterResponseViewModel> companies)
        {
            // A null or empty list is ignored entirely, so neither the dirty flag nor
            // ExternalChanges is raised when the search window returns nothing.
            if (companies != null && companies.Any())
            {
                foreach (var company in companies)
                {
                    // Only companies not already present as non-deleted rows are added, so mapping
                    // the same company twice yields one row; a row marked IsDeleted does not block
                    // re-adding that company.
                    if (!Items.Where(addedCompany => !addedCompany.IsDeleted).Any(addedCompany => addedCompany.CmpId == company.CompanyId))
                    {
                        Add(new PortCompanyDetailViewModel(new PortCompanyDetail() { CompanyDetail = company.Entity, CmpId = company.CompanyId },NavigationContext));
                        // The dirty flag is raised once per added company, not once per batch.
                        AddIsDirty();
                    }
                }
                // ExternalChanges fires after the loop even when every returned company was
                // already mapped and nothing was added.
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// RaiseCommandChanges calls RaiseCanExecuteChanged on all commands to ensure that the UI buttons and menu items update their enable / disable state
        /// </summary>
   
        private void RaiseCommandChanges()
        {
           
            // The backing fields are checked rather than the properties, because reading a
            // property would create the command just to notify it.
            if (_mapCompanyCommand != null)
            {
                MapCompanyCommand.RaiseCanExecuteChanged();
            }
            if (_unMapCompanyCommand != null)
            {
                UnMapCompanyCommand.RaiseCanExecuteChanged();
            }
           
        }

     

    /// <summary>
    /// CanUnMapCompany determines if the UI can change the state of the Entry based on the selected port Company Item
    /// </summary>
    /// <returns>Boolean</returns>
    private bool CanUnMapCompany()
        {


            // Unmapping needs at least one selected row as well as the permission; mapping needs
            // only the permission.
            return SelectedItems != null && SelectedItems.Any() && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "66E3AD9E-C064-4E95-95A2-228ECC607BAA").Permission;
        }

        /// <summary>
        /// UnMapCompany UnMaps the selected portcompanies from the selected port.
        /// </summary>
        private void UnMapCompany()
        {
            // The check is repeated here because the command can be executed without the UI first
            // querying CanExecute.
            if (CanUnMapCompany())
            {
                VMService.DialogService.Confirm(GetUnmapParemeters());
            }
      }
        /// <summary>
        /// GetUnmapParemeters provides the confirm dialog parameters
        /// </summary>
        /// <returns>Confirm DialogParameters</returns>
        private DialogParameters GetUnmapParemeters()
        {
            return new DialogParameters() { CancelButtonContent = "No", Closed = OnUnmapParametersClosed, Content = "Are you sure you want to unmap selected companies?", OkButtonContent = "Yes" };
        }

        /// <summary>
        /// OnUnmapParametersClosed gets called when the user confirms / cancels the unmap operation
        /// </summary>
        /// <param name="shouldDelete">Boolean on the use's choice</param>
        private void OnUnmapParametersClosed(bool? shouldDelete)
        {
            // The nullable result is compared with true, so a dialog closed without a choice
            // (null) is treated like No.
            if (shouldDelete == true)
            {
                // Rows are removed only after confirmation; the dirty flag and ExternalChanges
                // follow so the parent sees the change.
                RemoveRange(SelectedItems);
                AddIsDirty();
                RaiseExternalChanges();
            }
        }
        /// <summary>
        /// CanMapCompany determines if the user has permission to map companies to the port
        /// </summary>
        /// <returns>Boolean</returns>
        private bool CanMapCompany()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "5D19F640-924B-439E-B32B-D7E4952325C5").Permission;
        }

        /// <summary>
        /// MapCompany will navigate the user to the Company Search Window
        /// </summary>
        private void MapCompany()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapPortCompany(NavigationContext, GetMapCompanyDialogParameters());
        }

        /// <summary>
        /// GetMapCompanyDialogParameters provides the parameters to the MapCompany command
        /// </summary>
        /// <returns>Dictionary of string and object</returns>
        private Dictionary<string, object> GetMapCompanyDialogParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "MappedCompanies", Items != null && Items.Where(company => !company.IsDeleted).Any() ? Items.Where(company => !company.IsDeleted).Select(company => company.CmpId).ToList() : null },

            };
        }

        /// <summary>
        /// AddCompanies adds the given port companies to the collection
        /// </summary>
        /// <param name="companies">Delegates List of Port Company</param>
        public void AddCompanies(List<PortCompanyDetail> companies)
        {
            if (companies != null && companies.Any())
            {
                // Companies loaded here do not mark the collection dirty or raise ExternalChanges,
                // unlike companies mapped through the search window.
                AddRange(companies.Select(company => new PortCompanyDetailViewModel(company, NavigationContext)));
            }
        }

        /// <summary>
        /// RaiseExternalChanges calls ExternalChanges delegate
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public override void Cleanup()
        {
            // Unregistering with the same ID token stops the messenger from holding this
            // collection alive after cleanup.
            Messenger.Default.Unregister<List<SearchCompanyMasterResponseViewModel>>(this, ID, OnCompaniesMapped);
            _mapCompanyCommand = null;
        
            _unMapCompanyCommand = null;
            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
