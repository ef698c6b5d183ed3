/*
 * Loads a selected vessel's payroll configuration and payroll client details from two data
 * services, lets the user edit them, and saves the configuration back. Refresh stores the
 * hierarchy item, updates the navigation URL and starts RefreshAsync without awaiting it.
 * RefreshAsync reads the vessel id, clears the dirty flag and replaces the cancellation token. It
 * then fetches the configuration before the client details, because the client fetch writes
 * IsVesselInPayroll onto the configuration object. Save and Cancel are enabled only while the
 * navigation context is dirty, and every property change on the configuration re-queries them.
 * InitialiseAsync separately fills the wage-scale option list, and setting
 * CrewChangeSkipPreJoinChecks pushes the flag into the configuration.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
    public class PayrollConfigSubTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region variables
        /// <summary>
        /// Set by ExtractParameters from the hierarchy item's entity; when it is null or
        /// whitespace, neither load method contacts a service.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Last item passed to Refresh; SetViewModel writes this sub-tab's type name into it, and
        /// Cleanup cleans it up.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;
        private VesselPayrollConfigurationDetailsViewModel _vesselPayrollConfigDetails;
        private List<CrewAttributeDef> _wageScaleSettingsTypeList;
        private VesselPayrollClientDetailsViewModel _vesselPayrollClientDetails;
        /// <summary>
        /// Assigned in the constructor and assigned again after each client-details load that has a
        /// vessel id.
        /// </summary>
        private string _wageScaleInfoMessage;        
        /// <summary>
        /// Holds the last value given to the property; the property setter copies any change into
        /// VesselPayrollConfigDetails.
        /// </summary>
        private bool _crewChangeSkipPreJoinChecks;
        /// <summary>
        /// Read once in the constructor from a module security key and not changed anywhere else in
        /// this class.
        /// </summary>
        private bool _allowAccessToSkipPreJoinChecksForCrewChange;        

        #region Commands
        /// <summary>
        /// Both commands are built lazily by their getters; Cleanup nulls them, so the next getter
        /// call builds new ones.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion
        #endregion

        #region properties

        public VesselPayrollConfigurationDetailsViewModel VesselPayrollConfigDetails
        {
            get { return _vesselPayrollConfigDetails; }
            set { Set(() => VesselPayrollConfigDetails, ref _vesselPayrollConfigDetails, value); }
        }

        public List<CrewAttributeDef> WageScaleSettingsTypeList
        {
            get { return _wageScaleSettingsTypeList; }
            set { Set(() => WageScaleSettingsTypeList, ref _wageScaleSettingsTypeList, value); }
        }        

        public VesselPayrollClientDetailsViewModel VesselPayrollClientDetails
        {
            get { return _vesselPayrollClientDetails; }
            set { Set(() => VesselPayrollClientDetails, ref _vesselPayrollClientDetails, value); }
        }

        public string WageScaleInfoMessage
        {
            get { return _wageScaleInfoMessage; }
            set { Set(() => WageScaleInfoMessage, ref _wageScaleInfoMessage, value); }
        }

        public bool CrewChangeSkipPreJoinChecks
        {
            get
            {
                return _crewChangeSkipPreJoinChecks;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value again does not re-push it or repeat the option reset.
                if (Set(() => CrewChangeSkipPreJoinChecks, ref _crewChangeSkipPreJoinChecks, value))
                {
                    SetCrewChangeSkipPreJoinChecks(value);
                }
            }
        }

        public bool AllowAccessToSkipPreJoinChecksForCrewChange
        {
            get { return _allowAccessToSkipPreJoinChecksForCrewChange; }
            set { Set(() => AllowAccessToSkipPreJoinChecksForCrewChange, ref _allowAccessToSkipPreJoinChecksForCrewChange, value); }
        }
        #endregion

        #region RelayCommands

        public RelayCommand SaveCommand
        {
            get
            {
                // Save can run only while CanSave returns true; RaiseCommandChanges makes bound
                // controls query it again.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }
        #endregion

        public PayrollConfigSubTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PAYROLL CONFIG", false, false)
        {                        
            WageScaleInfoMessage = "1. Not required - Assignment of wage scale is not required for any berths during the approval stage.\r\n\r\n" +
                        "2. All berths - Assignment of wage scale is must for all the berths during approval stage.\r\n\r\n" +
                        "3. Specified Budgeted Crew- Assignment of wage scale is must for the berths during approval stage if it is configured as \"Yes\".";

            // The permission comes from a Crew module security key and is not re-read when a
            // different vessel is refreshed.
            this.AllowAccessToSkipPreJoinChecksForCrewChange = VMService.ModuleService.GetSecurityKey("Crew", "08747377-D204-421D-AF16-F87F1922E00E").Permission;
        }

        /// <summary>
        /// Refresh returns before any data arrives, because the task from RefreshAsync is discarded
        /// rather than awaited.
        /// </summary>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            _vesselHierarchyItem = parameter;
            SetViewModel();
            _ = RefreshAsync(parameter);
        }

        /// <summary>
        /// The list is reset to empty first, because GetValuesFromAttributeDefAsync fills it only
        /// when it is null or empty. This uses the existing token instead of creating a new one.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            WageScaleSettingsTypeList = new List<CrewAttributeDef>();

            CancellationToken token = GetCurrentCancellationToken();

            await GetValuesFromAttributeDefAsync(token);

        }

        protected override void OnSelected()
        {
            // CMP cell details are loaded only when a vessel id is set and personalised wages is
            // explicitly true; a null flag counts as disabled, and the returned task is not
            // awaited.
            if (VesselPayrollConfigDetails != null 
                && !string.IsNullOrWhiteSpace(VesselPayrollConfigDetails.VesselId)
                && VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.HasValue
                && VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.Value)
            {
                _ = VesselPayrollConfigDetails.GetVesselCMPCellDetails();
            }            
            base.OnSelected();
            SetViewModel();
        }

        #region Commands Methods

        private async Task RefreshAsync(UserVesselHierarchyItem parameter)
        {
            this.ExtractParameters(parameter);

            // The dirty flag is cleared before loading, so Save and Cancel start disabled for the
            // new data.
            this.NavigationContext.ClearIsDirty();

            // The token is replaced on every refresh and every save, and both loads below share
            // the new token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // Configuration must load first, because GetPayrollClientDetailsAsync sets
            // IsVesselInPayroll on whatever configuration object exists at that point.
            await this.GetPayrollConfigurationDetailsAsync(token);           
            await this.GetPayrollClientDetailsAsync(token);

            // IsNotRequired is computed only here, after loading, so later edits to
            // WageScaleRequiredType do not update it.
            this.SetIsNotRequired(this.VesselPayrollConfigDetails);

            this.RaiseCommandChanges();
        }

        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            // Reset first, so a null parameter, null entity or blank identifier leaves no id from
            // an earlier vessel.
            _vesselId = null;

            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier))
            {
                _vesselId = parameter.Entity.Identifier;
            }
        }               
        private async Task GetPayrollClientDetailsAsync(CancellationToken token)
        {
            // The previous client view model is cleaned up and cleared even when there is no
            // vessel id, so that panel ends up empty for such an item.
            if (this.VesselPayrollClientDetails != null)
            {
                this.VesselPayrollClientDetails.Cleanup();
                this.VesselPayrollClientDetails = null;
            }
            if (!string.IsNullOrWhiteSpace(_vesselId))            
            {
                global::EvraTo.Contracts.Custom.GrossPayroll.VesselPayrollClientDetails response = null;
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.GrossPayrollServiceCoreAPI.GetVesselPayrollClientDetails(_vesselId, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }                
                if (response != null)
                {
                    this.VesselPayrollClientDetails = new VesselPayrollClientDetailsViewModel(response, this.NavigationContext);
                    if (VesselPayrollConfigDetails != null)
                    {
                        // The vessel counts as in payroll only when PayPeriodName is non-blank; an
                        // empty or null name gives false.
                        VesselPayrollConfigDetails.IsVesselInPayroll = !string.IsNullOrWhiteSpace(response.PayPeriodName);
                    }
                }
                WageScaleInfoMessage = "1. Not required - Assignment of wage scale is not required for any berths during the approval stage.\r\n\r\n" +
                        "2. All berths - Assignment of wage scale is must for all the berths during approval stage.\r\n\r\n" +
                        "3. Specified Budgeted Crew- Assignment of wage scale is must for the berths during approval stage if it is configured as \"Yes\".";
            }
        }

        private async Task GetPayrollConfigurationDetailsAsync(CancellationToken token)
        {
            // With no vessel id nothing here runs, so the previous configuration view model stays
            // in place.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VesselPayrollConfigurationDetails response = null;
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.SSCrewingAPI.GetVesPayrollConfigDetails(_vesselId, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }                
                // A null response, including one left by cancellation, yields an empty
                // configuration carrying only the vessel id, so the property is non-null after any
                // call with an id.
                VesselPayrollConfigDetails = response == null ? new VesselPayrollConfigurationDetailsViewModel(this.NavigationContext) { VesselId = _vesselId } : new VesselPayrollConfigurationDetailsViewModel(response, this.NavigationContext) { VesselId = _vesselId };
                // Any property change on the configuration re-queries Save and Cancel through
                // OnPropertyChanged.
                VesselPayrollConfigDetails.PropertyChanged += OnPropertyChanged;
                VesselPayrollConfigDetails.SetStartMarkDirty();
                if (response != null)
                {
                    // This goes through the property setter, so a changed value is copied into the
                    // new configuration, and a true value also resets the dependent options.
                    CrewChangeSkipPreJoinChecks = response.CrewChangeSkipPreJoinChecks;
                }
            }            
        }                

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }                
        #endregion

        #region Methods

        /// <summary>
        /// Requests the attributes of a single table and keeps only rows whose TableName matches
        /// it. The rows are ordered by BitValue and mapped to description and bit pairs. A list
        /// that is already filled is kept, and a null, empty or cancelled response leaves the list
        /// unchanged.
        /// </summary>
        private async Task GetValuesFromAttributeDefAsync(CancellationToken token)
        {
            List<TableAttribute> response = null;
            List<string> request = new List<string>
            {
                EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewWageScaleRequiredType)
            };
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(request, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                if (WageScaleSettingsTypeList == null || (WageScaleSettingsTypeList != null && !WageScaleSettingsTypeList.Any()))
                {
                    WageScaleSettingsTypeList = response.Where(r => r.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewWageScaleRequiredType)).OrderBy(y => y.BitValue).Select(att => new CrewAttributeDef
                    {
                        Description = att.AttributeDescription,
                        BitValue = (int?)att.BitValue
                    }).ToList();
                }
            }
        }

        private bool CanCancel()
        {
            // CanCancel and CanSave use the same test, so both commands are enabled and disabled
            // together.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private void Cancel()
        {
            // Edits are discarded by reloading from the services with the current Parameter, which
            // also clears the dirty flag.
            this.Refresh(this.Parameter);
        }

        private bool CanSave()
        {
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private void Save()
        {
            bool isPersonalisedWagesEnabledAndVesselCMPNotAssigned = false;
            if (VesselPayrollConfigDetails != null && VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.HasValue && VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.Value)
            {
                // The CMP counts as unassigned when its description is blank or equals
                // Constants.MissingFallbackValue.
                isPersonalisedWagesEnabledAndVesselCMPNotAssigned = (string.IsNullOrWhiteSpace(VesselPayrollConfigDetails.VesselCMPCellDescription) || VesselPayrollConfigDetails.VesselCMPCellDescription == Constants.MissingFallbackValue);
            }
            if (isPersonalisedWagesEnabledAndVesselCMPNotAssigned)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel CMP is required for wage scale personalisation. Please assign Vessel CMP from Configure tab.");
            }
            else
            {
                // A fresh token is created before the save starts, and the save task is not
                // awaited.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                _ = SaveVesselPayrollConfigDetailsAsync(token);
            }            
        }

        private async Task SaveVesselPayrollConfigDetailsAsync(CancellationToken token)
        {
            bool response = false;
            // When Validate returns false, nothing is sent and this method shows no message.
            if (VesselPayrollConfigDetails != null && this.VesselPayrollConfigDetails.Validate())
            {
                // A null personalised-wages flag is stored as false before the entity is sent.
                VesselPayrollConfigDetails.IsPersonalisedWagesEnabled = VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.HasValue ? VesselPayrollConfigDetails.IsPersonalisedWagesEnabled.Value : false;
                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.SSCrewingAPI.SaveVesPayrollConfigDetails(this.VesselPayrollConfigDetails.Entity, token);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }                
                // A cancelled save leaves response false, so cancellation also shows the error
                // alert.
                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Payroll configuration saved successfully!");
                    // Reloads after a successful save, which clears the dirty flag and rebuilds
                    // both view models.
                    this.Refresh(this.Parameter);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Record could not be saved.");
                }
            }            
        }

        private void RaiseCommandChanges()
        {
            // Reading the getters builds the commands again if Cleanup has nulled them.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }

        private void SetIsNotRequired(VesselPayrollConfigurationDetailsViewModel value)
        {
            if (value == null)
            {
                return;
            }
            // Compares the text form of the stored type with the key value of NotRequired; a null
            // WageScaleRequiredType is read as 0, so "0" is the text compared.
            value.IsNotRequired = Convert.ToString(value.WageScaleRequiredType.GetValueOrDefault()) == EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.NotRequired);

        }

        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Records this sub-tab's type name in the hierarchy item before the navigation URL
                // is set from that item.
                _vesselHierarchyItem.SelectedSubTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        private void SetCrewChangeSkipPreJoinChecks(bool skipPreJoinChecks)
        {
            if (VesselPayrollConfigDetails != null)
            {                
                VesselPayrollConfigDetails.CrewChangeSkipPreJoinChecks = skipPreJoinChecks;
            }
            // Skipping pre-joining checks forces wage scale to not required and clears every
            // mandatory contract, CBA, APS and TORVALIX option. Clearing the skip does not restore
            // them.
            if (this.VesselPayrollConfigDetails != null && this.VesselPayrollConfigDetails.CrewChangeSkipPreJoinChecks)
            {
                // The NotRequired key value is parsed to an int, so it must be numeric;
                // IsNotRequired is not recomputed here.
                VesselPayrollConfigDetails.WageScaleRequiredType = Convert.ToInt32(EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.NotRequired));
                VesselPayrollConfigDetails.IsSignedContractMandatory = false;
                VesselPayrollConfigDetails.IsContractAttachmentMandatory = false;
                VesselPayrollConfigDetails.IsCBAMandatory = false;
                VesselPayrollConfigDetails.IsAPSValidateCrew = false;
                VesselPayrollConfigDetails.IsVesselTorvalixRequired = false;
            }
        }
        #endregion

        public override void Cleanup()
        {
            // The commands are nulled first, and the configuration handler is detached before that
            // view model is cleaned up.
            this._saveCommand = null;
            this._cancelCommand = null;

            if (this.VesselPayrollConfigDetails != null)
            {
                this.VesselPayrollConfigDetails.PropertyChanged -= this.OnPropertyChanged;
                this.VesselPayrollConfigDetails.Cleanup();
                this.VesselPayrollConfigDetails = null;
            }

            if (this.WageScaleSettingsTypeList != null)
            {
                this.WageScaleSettingsTypeList.Clear();
                this.WageScaleSettingsTypeList = null;
            }

            if (this.VesselPayrollClientDetails != null)
            {
                this.VesselPayrollClientDetails.Cleanup();
                this.VesselPayrollClientDetails = null;
            }

            // The hierarchy item last passed to Refresh is cleaned up here as well.
            if (this._vesselHierarchyItem != null)
            {
                this._vesselHierarchyItem.Cleanup();
                this._vesselHierarchyItem = null;
            }
        }
    }
}
