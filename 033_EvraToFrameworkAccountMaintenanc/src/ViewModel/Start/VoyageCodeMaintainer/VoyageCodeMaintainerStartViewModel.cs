using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VoyageCodeMaintainer
{
    using System;

    /// <summary>
    /// The view model for the voyage code maintainer start
    /// </summary>
    public class VoyageCodeMaintainerStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The co y id
        /// </summary>
        private string _coyId;

        /// <summary>
        /// Gets or sets the COY id.
        /// </summary>
        /// <value>The COY id.</value>
        public string CoyId
        {
            get
            {
                return _coyId;
            }

            set
            {
                Set(() => CoyId, ref _coyId, value);
            }
        }

        /// <summary>
        /// The vessel name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Gets or sets the vessel name.
        /// </summary>
        /// <value>The name of the vessel.</value>
        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        /// <summary>
        /// The voyage code list
        /// </summary>
        private VoyageCodeCollectionViewModel _voyageCodeList;

        /// <summary>
        /// Gets or sets the voyage code list.
        /// </summary>
        /// <value>The voyage code list.</value>
        public VoyageCodeCollectionViewModel VoyageCodeList
        {
            get
            {
                return _voyageCodeList;
            }

            set
            {
                Set(() => VoyageCodeList, ref _voyageCodeList, value);
            }
        }

        /// <summary>
        /// The vessel lookup control
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;

        /// <summary>
        /// Gets or sets the vessel lookup control.
        /// </summary>
        /// <value>The vessel lookup control.</value>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }

            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        /// <summary>
        /// The _add command
        /// </summary>
        private RelayCommand _addCommand;

        /// <summary>
        /// The _search command
        /// </summary>
        private RelayCommand _searchCommand;

        /// <summary>
        /// The _clear command
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        /// Gets the add command.
        /// </summary>
        /// <value>The add command.</value>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AdtalteFen, CanAdtalteFen));
            }
        }

        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>The search command.</value>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchVoyCodeList, CanSearch));
            }
        }

        /// <summary>
        /// The Clear command is enabled while a company id or vessel name is present.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }

        /// <summary>
        /// Initializes a new instance of the VoyageCodeMaintainerStartViewModel class
        /// </summary>
        public VoyageCodeMaintainerStartViewModel()
            : base("Voyage Maintenance", "Vessel Voyage Maintenance", new ResourceIcon("VoyageVesselSetupGeometry"))
        {
            if (IsInDesignMode)
            {
                // Sample data
                VoyageCodeList = new VoyageCodeCollectionViewModel(NavigationContext);
                VoyageCodeList.Add(new VoyageCodeMaintainerResponseViewModel
                {
                    VoyCodes = "1077.54812",
                    VoyStartDate = new DateTime(2005, 4, 14),
                    VoyEndDate = new DateTime(2006, 5, 10),
                    VoyType = "T",
                    VoyCompleted = "C",
                    VoyClosed = "C"
                });

                VoyageCodeList.Add(new VoyageCodeMaintainerResponseViewModel()
                {
                    VoyCodes = "1077.47815",
                    VoyStartDate = new DateTime(2006, 7, 18),
                    VoyEndDate = new DateTime(2008, 1, 20),
                    VoyType = "T",
                    VoyCompleted = "",
                    VoyClosed = "C"
                });

                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, null, true);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                                                  {
                                                      VesselId = "GLAS001",
                                                      VesselName = "PHOENIX BEAUTY",
                                                      AccountingCompanyId = "3480"
                                                  }),
                };
            }


            AddValidationRules();
        }

        /// <summary>
        /// Determines whether this instance can execute the search command
        /// </summary>
        /// <returns>True if this instance can execute the search command</returns>
        public bool CanSearch()
        {
            // Searching needs a company id. The vessel name is passed along for display only.
            if (!string.IsNullOrWhiteSpace(CoyId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Search Voy Code List based on COY ID
        /// </summary>
        public void SearchVoyCodeList()
        {
            // Validate applies the CoyId rule added in the constructor, so a blank id stops the
            // search even when the command is run directly.
            if (this.Validate())
            {
                // The list is created here if it does not exist yet, in case search runs before
                // Initialise has made one.
                if (VoyageCodeList == null)
                {
                    VoyageCodeList = new VoyageCodeCollectionViewModel(NavigationContext);
                }

                // The company id and vessel name are copied into the list before Refresh, because
                // the list's request reads them from there.
                VoyageCodeList.VoyageCodeRequest.CoyId = CoyId;
                VoyageCodeList.VesselName = VesselName;
                VoyageCodeList.Refresh();
            }
        }

        /// <summary>
        /// Determines whether this instance can execute the add voyage
        /// </summary>
        /// <returns>True if this instance can execute the add voyage</returns>
        public bool CanAdtalteFen()
        {
            if (!string.IsNullOrWhiteSpace(CoyId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Launches the Voyage Code Maintainers dialog view
        /// </summary>
        public void AdtalteFen()
        {
            // A null voyage code puts the dialog into add mode. RefreshVoyageCodeDetail is handed
            // over as the dialog's Action and is called after a successful save.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditVoyageCodeDialogView(
            NavigationContext,
            CoyId == null ? CoyId : CoyId,
            VesselName == null ? VesselName : VesselName,
            null,
            RefreshVoyageCodeDetail);
        }

        /// <summary>
        /// Refreshes the voyage code detail.
        /// </summary>
        /// <param name="voyageCode">The voyage code.</param>
        public void RefreshVoyageCodeDetail(VoyageCodeMain voyageCode)
        {
            // The callback may arrive after Clear or Cleanup has replaced or dropped the list, so
            // a list is created if one is missing.
            if (VoyageCodeList == null)
            {
                VoyageCodeList = new VoyageCodeCollectionViewModel(NavigationContext);
            }

            VoyageCodeList.RefreshList(voyageCode);
        }

        /// <summary>
        /// Called when the vessel lookup control selection changes
        /// </summary>
        /// <param name="selectedVessel">The selected vessel</param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Picking a vessel sets the company id and vessel name, then searches at once.
            // Clearing the selection blanks both fields without searching.
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                CoyId = selectedVessel.Entity.AccountingCompanyId;
                VesselName = selectedVessel.Entity.VesselName;
                // The search runs only if the search command has already been created, for example
                // by a binding.
                ExecuteSearchCommand();
            }
            else
            {
                CoyId = string.Empty;
                VesselName = string.Empty;
            }

            // The enabled state of add, search and clear depends on the company id and vessel
            // name, so it is re-evaluated after they change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Executes the search command if it is not null
        /// </summary>
        private void ExecuteSearchCommand()
        {
            if (_searchCommand != null)
            {
                _searchCommand.Execute(null);
            }
        }

        /// <summary>
        /// Add the validation rules
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => CoyId, () => string.IsNullOrWhiteSpace(CoyId) ? "Coy id is required." : null);
        }


        /// <summary>
        /// Determines whether this instance can execute the clear
        /// </summary>
        /// <returns>
        /// True if this instance can execute the clear
        /// </returns>
        public bool CanClear()
        {
            if (!string.IsNullOrWhiteSpace(CoyId) || !string.IsNullOrWhiteSpace(VesselName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the data
        /// </summary>
        public void Clear()
        {
            // The non-short-circuit | operator evaluates both checks. Either object existing
            // allows the clear to go ahead.
            if (VoyageCodeList != null | VesselLookupControl != null)
            {
                CoyId = null;
                VesselName = null;
                // Initialise replaces both the list and the vessel lookup with new instances,
                // which drops the previous results and selection.
                Initialise();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Initialises the view model
        /// </summary>
        protected override void Initialise()
        {
            VoyageCodeList = new VoyageCodeCollectionViewModel(NavigationContext);
            // The selection-changed callback is wired up here, so each new lookup created by Clear
            // stays linked to this view model.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            VesselLookupControl.IsPostFixtureCoy = true;
        }

        /// <summary>
        /// Raises the command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }

            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closes the view model
        /// </summary>
        public override void Close()
        {
            // With unsaved changes, closing waits for the user's confirmation. Declining keeps the
            // view open.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        // The navigation context is checked again inside the callback, since it
                        // may have been cleared while the dialog was open.
                        if (this.NavigationContext != null)
                        {
                            this.NavigationContext.ClearIsDirty();
                            base.Close();
                        }
                    }
                });
            }
            else
            {
                base.Close();
            }
        }

        /// <summary>
        /// Cleans up the view model
        /// </summary>
        public override void Cleanup()
        {
            if (VoyageCodeList != null)
            {
                VoyageCodeList.Cleanup();
                VoyageCodeList = null;
            }

            if (VesselLookupControl != null)
            {
                // The vessel lookup is cleared, not cleaned up, before the reference is dropped.
                VesselLookupControl.Clear();
                VesselLookupControl = null;
            }

            _addCommand = null;
            _searchCommand = null;
            _clearCommand = null;

            base.Cleanup();
        }
    }
}
