/*
 * Drives the dialog for adding or editing an escalation on a change record, using a details tab
 * plus either a task tab or a risk-assessment tab. RefreshAsync copies the incoming
 * ManagementOfChangeParameter into fields, builds or adopts the escalation being edited, then
 * builds the tabs around that same object. Property changes on the escalation and the tabs' change
 * callbacks re-evaluate SaveCommand, which is enabled only while something is dirty. Saving
 * validates, lets each tab copy its part into a fresh escalation, and broadcasts it through the
 * default Messenger under a token built from the parent id and the mode.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    #region Add Edit Escalate Navigation
    /// <summary>
    /// View model for adding or editing an escalation
    /// </summary>
    public class AddEditEscalateNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private List<string> _taskIdList;
        /// <summary>
        /// Set once per refresh by ExtractParameters; InitialiseTabs and GetMocDetailsAsync read it
        /// directly, so they depend on ExtractParameters having run first.
        /// </summary>
        ManagementOfChangeParameter _parameter;
        private bool _isInEditMode;
        private List<Lookup> _escalatorList;
        private EscalateDetailsTabViewModel _detailsTab;
        private EscalateTaskDetailsTabViewModel _taskDetailsTab;
        private EscalateRiskAssessmentTabViewModel _riskAssessmentTab;
        /// <summary>
        /// Chooses which second tab is built and which EscalationTypeId the saved escalation gets.
        /// </summary>
        private bool _isNavigateRiskAssessment;
        private UserMenuItem _selectedVessel;
        private string _modId;

        RelayCommand _saveCommand;
        RelayCommand _cancelCommand;
        #endregion Private Members

        #region Command
        /// <summary>
        /// Gets the command for Save Selected
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(SaveMOCDetail, CanSaveMOCDetail));

        /// <summary>
        /// Gets the command for Cancel Edit MOC Details
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        #endregion Command

        #region Properties        
        MOCTaskEscalationViewModel _managementOfChangeDetail;
        public MOCTaskEscalationViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion Properties

        #region Constructor
        public AddEditEscalateNavigationViewModel()
            : base("Add", "Add", new ResourceIcon("ManagementOfChangeGeometry"))
        {

            if (IsInDesignMode)
            {
                
            }
        }
        #endregion Constructor

        #region Public Override Methods       
        /// <summary>
        /// The order matters: fields come from the parameter first, the escalation must exist
        /// before the tabs are built with it, and the title needs only the parameter.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();            
            GetMocDetailsAsync();
            InitialiseTabs();
        }

        /// <summary>
        /// Raise all commands that need updated
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is created lazily by its property, so it may not exist yet when a change
            // is raised.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validate
        /// </summary>
        public override bool Validate()
        {
            // The details tab is validated before base.Validate, so its check always runs, even
            // when the base check fails.
            bool isValid = true;
            if (_detailsTab != null)
            {
                isValid = _detailsTab.Validate() && isValid;
            }          
            return base.Validate() && isValid;
        }
        #endregion Public Override Methods

        #region Private Method

        private void SetDialogTitle()
        {
            if (_parameter != null)
            {
                if (_parameter.IsInEditMode)
                {
                    Title = "Edit";
                }
                else
                {
                    Title = "Add";
                }
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {                                                         
                    _escalatorList = _parameter.EscalatorsList;
                    _isInEditMode = _parameter.IsInEditMode;                 
                    _isNavigateRiskAssessment = _parameter.IsNavigateRiskAssessment;
                    _selectedVessel = _parameter.SelectedVessel;
                    _modId = _parameter.ModId;
                }
            }
        }

        private void InitialiseTabs()
        {
            bool isTaskTabCreated = false;
            bool isRiskAssessmentTabCreated = false;
            // Only the first refresh builds tabs; later refreshes reuse the existing ones.
            if (_detailsTab == null)
            {
                _detailsTab = new EscalateDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.Identifier, _parameter.ModId);
            }
            // Only one of the task tab and the risk-assessment tab is built, depending on the
            // navigation flag; its change callback re-evaluates the save command.
            if (!_isNavigateRiskAssessment && _taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _taskDetailsTab = new EscalateTaskDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.DisplayText);
                _taskDetailsTab.ExternalChanges = this.RaiseCommandChanges;
                isTaskTabCreated = true;
            }
            if (_isNavigateRiskAssessment && _riskAssessmentTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _riskAssessmentTab = new EscalateRiskAssessmentTabViewModel(NavigationContext, _managementOfChangeDetail, _selectedVessel,_modId);
                _riskAssessmentTab.ExternalChange = this.RaiseCommandChanges;
                isRiskAssessmentTabCreated = true;
            }

            // The details tab is always the first tab in the collection.
            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab);
            }
            if (_items != null)
            {
                // The created flags make sure a tab is added only on the refresh that built it, so
                // repeated refreshes do not add the same tab twice.
                if (_taskDetailsTab != null && isTaskTabCreated)
                {
                    Items.Add(_taskDetailsTab);
                }
                if (_riskAssessmentTab != null && isRiskAssessmentTabCreated)
                {
                    Items.Add(_riskAssessmentTab);
                }
                Items.Refresh(_managementOfChangeDetail);
            }
        }

        private void RefreshTabs()
        {
            if (_items != null)
            {
                Items.Refresh();
            }
        }
        private void Cancel()
        {
            // Dirty flags are cleared before closing, so at close time nothing reports IsDirty,
            // the same state CanSaveMOCDetail checks.
            ClearAllIsDirty();
            Close();
        }

        private void GetMocDetailsAsync()
        {
            // In edit mode the escalation is the object passed in by the caller; otherwise a new
            // one starts with the Pending status key and text.
            if (_isInEditMode)
            {
                ManagementOfChangeDetail = _parameter.SharedObject as MOCTaskEscalationViewModel;                
            }
            else
            {
                ManagementOfChangeDetail = new MOCTaskEscalationViewModel(new MOCTaskEscalation() { MoaIdStatus = EnumsHelper.GetKeyValue(MocEscalationStatus.Pending), Status = "Pending" }, this.NavigationContext, false);

            }
            // Vessel, escalator list and ModId are assigned on both paths, after which
            // SetStartMarkDirty is called.
            ManagementOfChangeDetail.VesId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.EscalatorList = _escalatorList;
            ManagementOfChangeDetail.ModId = _parameter.ModId;
            ManagementOfChangeDetail.SetStartMarkDirty();            
            // Every property change on the escalation re-checks whether Save can run; Cleanup
            // removes this handler.
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }
        /// <summary>
        /// On Property Changed call commands raise
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        private bool CanSaveMOCDetail()
        {
            // The && operators bind tighter than ||, so Save is enabled when either the escalation
            // or the navigation context is dirty.
            return (ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsDirty ||
                 NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Save
        /// </summary>
        private void SaveMOCDetail()
        {
            if (Validate())
            {
                // A new escalation object is sent, not the one being edited; the tabs copy their
                // values into it.
                MOCTaskEscalationViewModel selectedMOCDetail = new MOCTaskEscalationViewModel(this.NavigationContext, false);
                GetEscalationDetailsForSave(selectedMOCDetail);
                // Set after the tabs have copied their values, so it is the last value written for
                // the type.
                selectedMOCDetail.EscalationTypeId = _isNavigateRiskAssessment ? EnumsHelper.GetKeyValue(EscalationType.RiskAssessment) : EnumsHelper.GetKeyValue(EscalationType.Task);
                // The token is ParentId plus the mode, e.g. a ParentId of "P1" in edit mode gives
                // "P1Edit", so only receivers registered under that exact token get the
                // escalation.
                Messenger.Default.Send(selectedMOCDetail, _parameter.ParentId + (_isInEditMode ? "Edit" : "Add"));
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Tabs copy in a fixed order, details, task, risk assessment, so a later tab's value wins
        /// where they write the same property; returns the same instance, and does nothing when it
        /// is null.
        /// </summary>
        private MOCTaskEscalationViewModel  GetEscalationDetailsForSave(MOCTaskEscalationViewModel result)
        {
            if (result != null)
            {
                if (_detailsTab != null)
                {
                    _detailsTab.SetSave(result);
                }
                if (_taskDetailsTab != null)
                {
                    _taskDetailsTab.SetSave(result);
                }
                if (_riskAssessmentTab != null)
                {
                    _riskAssessmentTab.SetSave(result);
                }
            }
            return result;
        }

        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }
            if (_detailsTab != null)
            {
                _detailsTab.ClearTabDirty();
            }
            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.ClearTabDirty();
            }
            if (Items != null)
            {
                Items.ClearIsDirty();
            }
            ClearIsDirty();
        }

        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                // The handler is detached before the escalation is cleaned up and dropped, so the
                // released object no longer calls back into this view model.
                ManagementOfChangeDetail.PropertyChanged -= OnPropertyChanged;
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }
            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.Cleanup();
                _taskDetailsTab = null;
            }
            if (_riskAssessmentTab != null)
            {
                _riskAssessmentTab.Cleanup();
                _riskAssessmentTab = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if(_parameter != null)
            {
                _parameter = null;
            }
            // The commands are cleared, so the command properties would create new ones if they
            // were read again.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }          
            base.Cleanup();
        }
        #endregion Private Method

    }
    #endregion Add Edit Escalate Navigation
}
