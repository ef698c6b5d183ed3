/*
 * Drives the vessel risk assessment list-and-detail screen: a side list of risk assessments, a
 * detail pane, an add menu, and commands to activate, deactivate or mark a review complete.
 * RefreshAsync turns the incoming dictionary, or in vessel view the module's current vessel, into
 * a RiskAssessmentStartParameter. It then passes the vessel to the detail, re-evaluates the add
 * command and hands the parameter to the base refresh. The activate, deactivate and review
 * commands ask for confirmation and then broadcast the captured risk assessment id on the
 * messenger, each under its own token, leaving the handling to registered receivers.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    #region Using
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Marine;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
    #endregion

    /// <summary>
    /// Object for Risk Assessment List 
    /// </summary>
    public class RiskAssessmentStartViewModel : ListDetailViewModel<VesselRiskAssessmentListViewModel>
    {
        #region Attributes
        /// <summary>
        /// Created in the constructor; it stays empty when the add permission is not granted.
        /// </summary>
        private MenuItemGroup _addNewRiskAssessmentGroup;
        private GalaSoft.MvvmLight.Command.RelayCommand _addCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _activateRACommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _deActivateRACommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _reviewCompleteCommand;
        /// <summary>
        /// Rebuilt on every RefreshAsync; the commands read the vessel and the selected risk
        /// assessment id from it.
        /// </summary>
        private RiskAssessmentStartParameter _startParameter;
        #endregion

        #region Parameters
        public MenuItemGroup AddNewRiskAssesmentGroup
        {
            get { return _addNewRiskAssessmentGroup; }
            set { Set(() => this.AddNewRiskAssesmentGroup, ref _addNewRiskAssessmentGroup, value); }
        }

        /// <summary>
        /// Gets the add command.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                // Created lazily on first access and cached; RaiseCommandChanges re-queries its
                // CanExecute after each refresh.
                return _addCommand ??
                  (_addCommand = new RelayCommand(AddRiskAssessment, CanAddRiskAssessment));
            }
        }

        /// <summary>
        /// Gets the Activate RA command.
        /// </summary>
        public RelayCommand ActivateRACommand
        {
            get
            {
                return _activateRACommand ??
                  (_activateRACommand = new RelayCommand(ActivateRA, () => true));
            }
        }

        /// <summary>
        /// Gets the De Activate RA command.
        /// </summary>
        public RelayCommand DeActivateRACommand
        {
            get
            {
                return _deActivateRACommand ??
                  (_deActivateRACommand = new RelayCommand(DeActivateRA, () => true));
            }
        }
        /// <summary>
        /// Gets the Review Complete RA command.
        /// </summary>
        public RelayCommand ReviewCompleteCommand
        {
            get
            {
                // CanExecute asks the module service for the review permission each time it is
                // evaluated, so availability follows the current security key.
                return _reviewCompleteCommand ??
                  (_reviewCompleteCommand = new RelayCommand(ReviewComplete, () => (base.VMService.ModuleService.GetSecurityKey("RiskManager", "EAA7A45D-954D-43F9-9537-AB9652E30361").Permission)));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentStartViewModel" /> class.
        /// </summary>
        public RiskAssessmentStartViewModel() : base("Vessel Risk Assessment Details",
                                                     "Vessel Risk Assessment Details",
                                                     new ResourceIcon("AlertGeometry"))
        {
            // Built once here, so the add permission is checked at construction and not again on
            // refresh.
            CreateAddNewRiskAssesmentButtonGroup();
        }
        #endregion

        #region Functions
        private void ActivateRA()
        {
            // The id is read before the dialog opens, so a refresh while the dialog is shown does
            // not change which risk assessment is sent.
            string selectedRa = _startParameter.SelectedRAId;
            base.VMService.DialogService.Confirm("Are you sure to re-activate the selected risk assessment ?",
                                               (obj) =>
                                               {
                                                   // Confirm reports a nullable bool; only an explicit
                                                   // yes with a non-blank id sends the message, and a
                                                   // closed or declined dialog does nothing.
                                                   if (obj.HasValue && obj.Value)
                                                   {
                                                       if (!string.IsNullOrWhiteSpace(selectedRa))
                                                       {
                                                           GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(selectedRa, "ActivateRA");
                                                       }
                                                   }
                                               });
        }

        private void DeActivateRA()
        {
            string selectedRa = _startParameter.SelectedRAId;
            base.VMService.DialogService.Confirm("Are you sure to de-activate the selected risk assessment ?",
                                               (obj) =>
                                               {
                                                   if (obj.HasValue && obj.Value)
                                                   {
                                                       if (!string.IsNullOrWhiteSpace(selectedRa))
                                                       {
                                                           GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(selectedRa, "DeActivateRA");
                                                       }
                                                   }
                                               });
        }

        private void ReviewComplete()
        {
            string selectedRa = _startParameter.SelectedRAId;
            base.VMService.DialogService.Confirm("Please confirm that review completed",
                                               (obj) =>
                                               {
                                                   if (obj.HasValue && obj.Value)
                                                   {
                                                       if (!string.IsNullOrWhiteSpace(selectedRa))
                                                       {
                                                           GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(selectedRa, "ReviewCompleteRA");
                                                       }
                                                   }
                                               });
        }

        private bool CanAddRiskAssessment()
        {
            // Needs a vessel with a non-null identifier; an empty string still passes. Example: in
            // vessel view with no module vessel details, Identifier stays null and the command is
            // disabled.
            if (_startParameter != null && _startParameter.SelectedVessel != null && _startParameter != null && _startParameter.SelectedVessel.Identifier != null)
            {
                return true;
            }
            return false;
        }

        private void AddRiskAssessment()
        {
            if (_startParameter != null && _startParameter.SelectedVessel != null)
            {
                // Opens the add-risk screen for the selected vessel, passing its identifier and
                // display name.
                base.VMService.ModuleNavigationService.RiskManager.RiskManagerAddRisk(base.NavigationContext, _startParameter.SelectedVessel.Identifier, _startParameter.SelectedVessel.DisplayText);
            }
        }

        private void CreateAddNewRiskAssesmentButtonGroup()
        {
            AddNewRiskAssesmentGroup = new MenuItemGroup("Add");
            if (base.VMService.ModuleService.GetSecurityKey("RiskManager", "5A77BC40-176A-41D9-AD6A-9829A9F2CBCE").Permission)
            {
                AddNewRiskAssesmentGroup.Items.Add(new MenuItem("Risk Assessment", "Risk Assessment", "PlusGeometry", AddCommand) { DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Icon });
            }
        }

        #endregion

        #region Overidden Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only the add command depends on the start parameter, so it is the only one
            // re-evaluated here.
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Performs the actual refresh.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // The parameter is read as a dictionary holding IsVesselClickedKey, plus VesselName
            // and VesselId outside vessel view, and RAStatusKey and RaNoKey when no vessel was
            // clicked; a missing key makes the indexer throw.
            var param = parameter as Dictionary<string, object>;
            // A new parameter object per refresh, so values from a previous selection do not carry
            // over.
            _startParameter = new RiskAssessmentStartParameter();
            _startParameter.SelectedVessel = new UserMenuItem();
            if (base.IsVesselView)
            {
                // In vessel view the vessel comes from the module's current vessel details, and
                // its name is loaded through the header service; without details the identifier
                // stays null.
                if (base.VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(base.VMService.ModuleService.VesselDetails.VesselId))
                {
                    _startParameter.SelectedVessel.Identifier = base.VMService.ModuleService.VesselDetails.VesselId;
                    _startParameter.SelectedVessel.UserMenuItemType = UserMenuItemType.Vessel;
                    await GetVesselHeaderDetail(_startParameter.SelectedVessel.Identifier);
                }
            }
            else
            {
                _startParameter.SelectedVessel.DisplayText = Convert.ToString(param["VesselName"]);
                _startParameter.SelectedVessel.Identifier = Convert.ToString(param["VesselId"]);
                _startParameter.SelectedVessel.UserMenuItemType = UserMenuItemType.Vessel;
            }
            _startParameter.IsVesselclicked = (bool)param["IsVesselClickedKey"];

            // When the vessel itself was clicked there is no single risk assessment, so type and
            // id are cleared; otherwise they come from the dictionary and are what the activate,
            // deactivate and review commands send.
            if (!_startParameter.IsVesselclicked)
            {
                _startParameter.RiskAssessmentType = (RiskAssessment)param["RAStatusKey"];
                _startParameter.SelectedRAId = Convert.ToString(param["RaNoKey"]);
            }

            else
            {
                _startParameter.RiskAssessmentType = null;
                _startParameter.SelectedRAId = null;
            }
            ((RiskAssessmentStartItemViewModel)base.Detail).SelectedVessel = _startParameter.SelectedVessel;
            // Re-evaluated before base.Refresh so the add button reflects the new vessel.
            RaiseCommandChanges();
            base.Refresh(_startParameter);

        }



        /// <summary>
        /// Builds a temporary header view model only to learn the vessel name, which is copied into
        /// the start parameter's display text for the add screen and the detail header.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {

            VesselHeaderDetailViewModel vesselHeaderDetail = null;

            if (vesselHeaderDetail == null)
            {
                vesselHeaderDetail = new VesselHeaderDetailViewModel(base.NavigationContext, this.ID);
            }

            vesselHeaderDetail.VesselId = vesselId;
            base.AddIsBusy();
            await vesselHeaderDetail.RefreshDetail();

            base.RemoveIsBusy();
            if (_startParameter != null && _startParameter.SelectedVessel != null)
            {
                _startParameter.SelectedVessel.DisplayText = vesselHeaderDetail.VesselDetail.Name;
            }
        }

        /// <summary>
        /// Creates the side list.
        /// </summary>
        /// <returns></returns>
        protected override INavigationChildCollection CreateSideList()
        {
            return new RiskAssessmentStartItemsViewModel(base.NavigationContext);
        }

        /// <summary>
        /// Creates the detail.
        /// </summary>
        /// <returns></returns>
        protected override INavigationChild CreateDetail()
        {
            // The base class builds the side list and detail through these factories; RefreshAsync
            // depends on this concrete detail type.
            return new RiskAssessmentStartItemViewModel(base.NavigationContext);
        }

        /// <summary>
        /// Drops cached command references so the lazy getters would build new ones, and cleans the
        /// start parameter before the base class runs.
        /// </summary>
        public override void Cleanup()
        {

            if (_addCommand != null)
            {
                _addCommand = null;
            }

            if (_activateRACommand != null)
            {
                _activateRACommand = null;
            }

            if (_deActivateRACommand != null)
            {
                _deActivateRACommand = null;
            }

            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
