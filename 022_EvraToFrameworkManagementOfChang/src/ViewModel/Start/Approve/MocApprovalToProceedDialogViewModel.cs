/*
 * Drives the initial-approval dialog for a management-of-change record. RefreshAsync reads a
 * ManagementOfChangeParameter, loads the vessel header, the change record, its lookup lists and
 * the vessel's client, and only then builds the tabs from that loaded state. Save and Approve are
 * relay commands created on first use, and their availability is re-evaluated whenever the record
 * or the approve tab reports a change. Save sends the record with its changed stakeholders,
 * uploads the change tab's attachments and closes. Approve submits the approve tab's review and,
 * for work-order postponement, then reschedules the work orders and marks their status pending.
 * Both paths end, when they succeed, by clearing dirty flags, closing the dialog and broadcasting
 * the record's ModId through the MVVM Light messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Common;
using CompanyDetails = EvraTo.Framework.Common.Model.Marine.Common.CompanyDetails;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MocApprovalToProceedDialogViewModel : BaseNavigationViewModel
    {
        #region Delegates

        /// <summary>
        /// Handed to the change-details tab when InitializeTabs builds it, so a value assigned
        /// after RefreshAsync has run does not reach the current tab; Cleanup sets it back to null.
        /// </summary>
        public Action ExternalChanges;

        #endregion

        #region Fields

        private CompanyDetails _clientDetails;
        private string _vesId;
        /// <summary>
        /// The last ManagementOfChangeParameter received by RefreshAsync; the loads, the copy-mode
        /// rules and the save and approve requests read its vessel, ModId and flags.
        /// </summary>
        private ManagementOfChangeParameter _parameter;
        private MOCApproveDetailsTabViewModel _approveDetailsTab;
        private MOCChangeDetailsTabViewModel _changeDetailsTab;
        private StakeholderTabViewModel _stakeHolderTab;
        /// <summary>
        /// Affected-area choices built by GetLookups and shared by reference with both detail tabs;
        /// it stays null until a lookup call returns data.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        private Lookup _selectedType;
        /// <summary>
        /// True when the dialog was opened to postpone work orders; it adds the stakeholder tab and
        /// makes a successful approval also reschedule the work orders.
        /// </summary>
        private bool _isPostponeWorkOrderViaMoc;
        private string _vesName;
        private string _workOrderId;
        /// <summary>
        /// Work-order ids from the parameter, passed on to the approve tab when it is built.
        /// </summary>
        private List<string> _selectedWorkOrderIds;
        private string _componentId;
        private string _systemAreaId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private TabCollectionViewModel _tabItemCollection;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _approveCommand;

        #endregion

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        public TabCollectionViewModel TabItemCollection
        {
            get { return _tabItemCollection; }
            set { Set(() => TabItemCollection, ref _tabItemCollection, value); }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand SaveCommand
        {
            // Created on first access; RaiseCommandChanges only notifies commands that already
            // exist.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand ApproveCommand
        {
            get { return _approveCommand ?? (_approveCommand = new RelayCommand(Approve, CanApprove)); }
        }

        #endregion

        #region Contructors

        public MocApprovalToProceedDialogViewModel()
            : base("Initial Approval", "Initial Approval", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Gives the dialog an empty record before the first refresh, so
            // ManagementOfChangeDetail is not null until a load replaces it or Cleanup clears its
            // field.
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel();
        }

        #endregion

        #region Refresh

        /// <summary>
        /// A null parameter leaves the dialog unchanged. The loads run one after another and share
        /// one new cancellation token (the vessel header load takes none). The tabs are built last
        /// because InitializeTabs copies the client name, currency, selected type and affected
        /// areas that those loads produce.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                ExtractParameters(parameter);
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await GetVesselHeaderDetail();
                await GetMocDetailsAsync(token);
                await GetLookups(token);
                await GetClientDetailsAsync(token);
                // Runs before the tabs exist, so only the record and the navigation context decide
                // the command states at this point.
                RaiseCommandChanges();
                InitializeTabs();
            }
        }

        private void InitializeTabs()
        {
            // Each refresh builds fresh tab view models; RaiseCommandAction lets edits in the
            // approve tab re-evaluate Save and Approve.
            _approveDetailsTab = new MOCApproveDetailsTabViewModel(NavigationContext, _vesId, _vesName, _componentId, _systemAreaId, _workOrderId, _selectedWorkOrderIds)
            {
                RaiseCommandAction = RaiseCommandChanges,
                VesselCurrency = VesselHeaderDetail == null || VesselHeaderDetail.VesselDetail == null
                    ? null : VesselHeaderDetail.VesselDetail.VesselCurrency,
                ClientName = _clientDetails == null ? null : _clientDetails.CmpName,
                SelectedType = _selectedType,
                AffectedAreaList = _affectedAreaList,
                IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
            };

            _changeDetailsTab = new MOCChangeDetailsTabViewModel(NavigationContext)
            {
                ExternalChanges = ExternalChanges,
                VesselCurrency = VesselHeaderDetail == null || VesselHeaderDetail.VesselDetail == null
                    ? null : VesselHeaderDetail.VesselDetail.VesselCurrency,
                SelectedType = _selectedType,
                ClientName = _clientDetails == null ? null : _clientDetails.CmpName,
                AffectedAreaList = _affectedAreaList,
                IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
            };

            // The approve tab comes first, then the change-details tab.
            TabItemCollection = new TabCollectionViewModel(NavigationContext,
                new TabItemViewModel[]
                {
                    _approveDetailsTab,
                    _changeDetailsTab
                });

            // The stakeholder tab is added only for work-order postponement, after the two fixed
            // tabs, so it is the third tab when present.
            if (_isPostponeWorkOrderViaMoc == true)
            {
                _stakeHolderTab = new StakeholderTabViewModel(NavigationContext)
                {
                    ManagementOfChangeDetail = ManagementOfChangeDetail
                };
                TabItemCollection.Add(_stakeHolderTab);
            }

            // Pushes the loaded record into every tab in the collection, including the stakeholder
            // tab when it was added.
            TabItemCollection.Refresh(ManagementOfChangeDetail);
        }

        /// <summary>
        /// Checks the backing fields rather than the properties, so raising changes never creates a
        /// command that the view has not yet asked for.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_approveCommand != null)
            {
                ApproveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Validation

        /// <summary>
        /// The approve tab is validated only when the record itself passed, so its errors appear
        /// after the record's errors are fixed; base.Validate always runs and must also pass.
        /// Example: an invalid record returns false without touching the tab.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_managementOfChangeDetail != null)
            {
                isValid = _managementOfChangeDetail.Validate() && isValid;
            }

            if (_approveDetailsTab != null && isValid == true)
            {
                isValid = _approveDetailsTab.Validate() && isValid;
            }

            return base.Validate() && isValid;
        }

        #endregion

        #region Cancel

        private void Cancel()
        {
            // Clears the record, the navigation context, its parent and this view model before
            // closing, so the unsaved edits are discarded rather than left marked dirty.
            ClearAllIsDirty();
            Close();
        }

        #endregion

        #region Save

        /// <summary>
        /// Example: a dirty context with an empty StakeholderList keeps Save disabled; adding one
        /// stakeholder enables it.
        /// </summary>
        private bool CanSave()
        {
            return ManagementOfChangeDetail != null &&
                ManagementOfChangeDetail.StakeholderList != null &&
                ManagementOfChangeDetail.StakeholderList.Any() &&
                NavigationContext != null && NavigationContext.IsDirty == true;
        }

        /// <summary>
        /// Validation runs before the stakeholder list is copied into the entity. The save task is
        /// started without being awaited, so Save returns while the request is still running, and
        /// the task itself closes the dialog.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SetStakeholderDetailsSave();
                _ = SaveStakeholderReviewAsync();
            }
        }

        #endregion

        #region Approve

        /// <summary>
        /// Unlike CanSave, approval does not depend on the stakeholder list, only on unsaved
        /// changes.
        /// </summary>
        private bool CanApprove()
        {
            return NavigationContext != null && NavigationContext.IsDirty == true;
        }

        private void Approve()
        {
            // Nothing is submitted while the approve tab has not been built, which is the case
            // before the first refresh with a parameter.
            if (_approveDetailsTab != null && Validate() == true)
            {
                var approveChangeRequest = _approveDetailsTab.GetApproverDetailsForSave();
                _ = SaveApproverReviewAsync(approveChangeRequest);
            }
        }

        #endregion

        /// <summary>
        /// Any other parameter type leaves every field from the previous refresh as it was.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {
                    _isPostponeWorkOrderViaMoc = _parameter.IsPostponeWorkOrderViaMoc;
                    _componentId = _parameter.ComponentId;
                    _systemAreaId = _parameter.SystemAreaId;
                    _workOrderId = _parameter.WorkOrderId;
                    _selectedWorkOrderIds = _parameter.SelectedIds;

                    // The vessel fields change only when the parameter names a vessel with a
                    // non-blank Identifier; otherwise the previous values stay.
                    if (_parameter.SelectedVessel != null &&
                        string.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier) == false)
                    {
                        _vesId = _parameter.SelectedVessel.Identifier;
                        _vesName = _parameter.SelectedVessel.Identifier;
                    }
                }
            }
        }

        #region EntityChanged

        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Vessel General Details       

        /// <summary>
        /// Creates the header view model once and reuses it on later refreshes, only pointing it at
        /// the current vessel before reloading.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            // A missing parameter or vessel sets the header's VesselId to null before the reload.
            VesselHeaderDetail.VesselId = _parameter == null || _parameter.SelectedVessel == null
                ? null
                : _parameter.SelectedVessel.Identifier;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion

        #region Moc Details

        /// <summary>
        /// A cancelled or skipped load leaves result null, and the dialog then starts a new blank
        /// record instead of showing an error.
        /// </summary>
        private async Task GetMocDetailsAsync(CancellationToken token)
        {
            ManagementOfChangeDetail result = null;

            AddIsBusy();

            try
            {
                if (_parameter != null &&
                    string.IsNullOrWhiteSpace(_parameter.ModId) == false)
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(_parameter.ModId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null)
            {
                // Wraps the loaded record, marks it as an add and applies the postponement flag
                // before the copy rules below adjust it.
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(result, NavigationContext, false)
                {
                    IsAddMOC = true,
                    IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
                };
                ManagementOfChangeDetail.AddEstimateCostPropertyValidations();
                ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;

                // When other details are copied, the components are kept but each one loses its
                // HemId.
                if (_parameter.IsCopyOtherDetails &&
                    ManagementOfChangeDetail.ComponentList != null &&
                    ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.ToList().ForEach(component => component.HemId = null);
                }

                // In copy mode without other details, the component list is cleaned up instead.
                if (_parameter.IsCopyOtherDetails == false && _parameter.IsCopyMode &&
                    ManagementOfChangeDetail.ComponentList != null &&
                    ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.Cleanup();
                }

                // Example: IsCopyMocDetails true with the other two flags false keeps the loaded
                // ModId. All three false, or IsCopyTaskDetails true, records the parameter's
                // ParentModId and clears ModId, so the record no longer carries its own id.
                if ((_parameter.IsCopyMocDetails == false &&
                    _parameter.IsCopyOtherDetails == false) || _parameter.IsCopyTaskDetails == true)
                {
                    ManagementOfChangeDetail.ParentModId = _parameter.ParentModId;
                    ManagementOfChangeDetail.ModId = null;
                }
            }
            else
            {
                CreateNewManagementOfChangeDetail();
            }

            // Both branches leave a record here; marking the start state and subscribing lets
            // every later property change re-evaluate Save and Approve.
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.SetStartMarkDirty();
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Subscribed to each record loaded or created by GetMocDetailsAsync.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs _parameter.SelectedVessel to be set, since it reads the vessel id and name from
        /// it.
        /// </summary>
        private void CreateNewManagementOfChangeDetail()
        {
            DateTime date = DateTime.Now;

            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(NavigationContext, false)
            {
                IsAddMOC = true
            };
            // The initiator follows IsVesselView from the base class.
            ManagementOfChangeDetail.InitiatedBy = IsVesselView ? "VESSEL" : "OFFICE";
            ManagementOfChangeDetail.VesselId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            // Keeps only the calendar day: a call at 14:35 gives the same day at 00:00.
            ManagementOfChangeDetail.RequestDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        #endregion

        #region Lookups

        /// <summary>
        /// Fetches seven attribute lookup types in one call, but only affected areas and top-level
        /// types are used below. An empty or cancelled result leaves _affectedAreaList and
        /// _selectedType as they were.
        /// </summary>
        private async Task GetLookups(CancellationToken token)
        {
            AddIsBusy();

            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>
                {
                    MOCAttributeLookupType.MOC_AFFECTED_AREAS,
                    MOCAttributeLookupType.MOC_TYPE,
                    MOCAttributeLookupType.RISK_LEVEL,
                    MOCAttributeLookupType.REASON_FOR_CHANGE,
                    MOCAttributeLookupType.IMPACT_OPERATION,
                    MOCAttributeLookupType.IMPACT_MAINTENANCE,
                    MOCAttributeLookupType.IMPACT_ENVIRONMENT
                };

            List<EvraTo.Contracts.Custom.ManagementOfChange.MOCAttributeLookup> result = null;

            try
            {
                result =
                    await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                _affectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                List<Lookup> typeList = new List<Lookup>();

                // Each affected-area lookup becomes an unselected multi-select item carrying its
                // id, name, description and code.
                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_AFFECTED_AREAS)).ToList().ForEach(
                    item => _affectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                    {
                        Entity = new Lookup()
                        {
                            Description = item.MoaName,
                            Identifier = item.MoaId,
                            LongDescription = item.MoaDescription,
                            LookupCode = item.MoaLookupCode
                        }
                    }));

                if (ManagementOfChangeDetail != null &&
                    ManagementOfChangeDetail.Entity != null &&
                    ManagementOfChangeDetail.Entity.AttributeDetail != null &&
                    ManagementOfChangeDetail.Entity.AttributeDetail.Any())
                {
                    // Pre-selects every area whose Identifier equals the TextValue of any
                    // attribute on the loaded record; an area matched by several attributes is
                    // simply selected again.
                    ManagementOfChangeDetail.Entity.AttributeDetail.ForEach(x =>
                        {
                            if (_affectedAreaList != null &&
                                _affectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                            {
                                _affectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList()
                                    .ForEach(selectedArea => selectedArea.IsSelected = true);
                            }
                        });
                }

                // Example: five areas with two of them matched by attributes sets
                // SelectedItemCount to 2.
                SetSelectedColumnsNumber();

                // Only type lookups without a parent are offered as types.
                result.Where(item => item.MoaParentId == null &&
                        item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_TYPE))
                            .ToList().ForEach(
                    item => typeList.Add(new Lookup()
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }));

                // Picks the type whose Identifier equals the record's MoaIdType; with no match,
                // _selectedType keeps its earlier value.
                if (ManagementOfChangeDetail != null &&
                    !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.MoaIdType) &&
                    typeList != null && typeList.Any(type => type.Identifier == ManagementOfChangeDetail.MoaIdType))
                {
                    _selectedType = typeList.Where(type => type.Identifier == ManagementOfChangeDetail.MoaIdType).FirstOrDefault();
                }

                if (ManagementOfChangeDetail != null &&
                    !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.CategoryId))
                {
                    _selectedType = typeList.Where(type => type.Identifier == ManagementOfChangeDetail.MoaIdType).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Skipped when no vessel id is known. A null or cancelled result keeps the client details
        /// from an earlier refresh, which supply ClientName to both tabs.
        /// </summary>
        private async Task GetClientDetailsAsync(CancellationToken token)
        {
            CompanyDetails result = null;

            AddIsBusy();

            try
            {
                if (string.IsNullOrWhiteSpace(_vesId) == false)
                {
                    result = await VMService.DataService.SSMarineMOCAPI.GetClientDetailsByVesId(_vesId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null)
            {
                _clientDetails = result;
            }
        }

        private void SetSelectedColumnsNumber()
        {
            if (_affectedAreaList != null)
            {
                _affectedAreaList.SelectedItemCount = _affectedAreaList.Where(x => x.IsSelected == true).Count();
            }
        }
        #endregion

        #region Stakeholder Tab

        /// <summary>
        /// Rebuilds the entity's stakeholder list from two kinds of entry: those without an MsaId
        /// that are not deleted, and those with an MsaId that are marked deleted. Unchanged
        /// existing entries are left out. Example: one entry without an MsaId, one unchanged
        /// existing entry and one deleted existing entry send two entries.
        /// </summary>
        private void SetStakeholderDetailsSave()
        {
            if (_managementOfChangeDetail != null &&
                _managementOfChangeDetail.Entity != null)
            {
                _managementOfChangeDetail.Entity.ApproverStakeholderDetail = new List<MOCApproverStakeholderDetail>();

                if (ManagementOfChangeDetail.StakeholderList != null)
                {
                    foreach (MOCApproverStakeholderDetailViewModel eachStakeholderDetail in ManagementOfChangeDetail.StakeholderList)
                    {
                        if ((string.IsNullOrWhiteSpace(eachStakeholderDetail.MsaId) == true &&
                            eachStakeholderDetail.IsDeleted == false) ||
                            (string.IsNullOrWhiteSpace(eachStakeholderDetail.MsaId) == false &&
                            eachStakeholderDetail.IsDeleted == true))
                        {
                            _managementOfChangeDetail.Entity.ApproverStakeholderDetail.Add(eachStakeholderDetail.Entity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the record again and replaces the current cancellation token. Only when the
        /// call returns a result does it upload attachments and hand the saved record to
        /// OnDocumentsUpload; a failed or cancelled save leaves the dialog open without a message.
        /// </summary>
        private async Task SaveStakeholderReviewAsync()
        {
            AddIsBusy();
            UpdateResponse<ManagementOfChangeDetail> result = null;

            try
            {
                if (ManagementOfChangeDetail != null)
                {
                    if (ManagementOfChangeDetail.Validate() == true)
                    {
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        // PreviousModId carries the parameter's ModId only for a record with
                        // IsCopyRA set.
                        ManagementOfChangeDetail.PreviousModId = ManagementOfChangeDetail.IsCopyRA ? _parameter.ModId : null;

                        result =
                            await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCDetail(ManagementOfChangeDetail.Entity, true, token);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // The busy count is raised again around the upload because the finally above has
            // already released it.
            if (result != null && result.Result != null)
            {
                AddIsBusy();
                await SaveDocuments(result.Result);
                RemoveIsBusy();
                OnDocumentsUpload(result.Result);
            }
        }
        #endregion

        #region Approver Tab

        /// <summary>
        /// Submits the review with a fresh token. Only in postponement mode, and only after the
        /// submit returns true, are the work orders rescheduled and their status set, in that
        /// order.
        /// </summary>
        private async Task SaveApproverReviewAsync(ApproveChangeRequestViewModel approveChangeRequest)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            try
            {
                // A null request skips the submit and leaves response null, so the failure alert
                // below is shown.
                if (approveChangeRequest != null)
                {
                    response = await VMService.DataService.SSMarineAPI.SubmitApproverReview(approveChangeRequest.Entity, token);

                    if (_isPostponeWorkOrderViaMoc == true && response != null && response.Result == true)
                    {
                        // RescheduleWorkOrdersAsync replaces the current token and
                        // UpdateWORescheduleViaMocStatusAsync reads that replacement, so this
                        // order must stay.
                        await RescheduleWorkOrdersAsync();
                        await UpdateWORescheduleViaMocStatusAsync();
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Checks the token created above, not its replacement; a null or false response shows
            // an error and keeps the dialog open with its edits.
            if (!token.IsCancellationRequested && (response == null || response.Result != true))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Approver review submission failed.");
                return;
            }

            // These run even when the submit was cancelled, so the dialog closes once an approve
            // attempt ends without a failed result.
            ClearIsDirty();
            ClearAllIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            CloseAfterSave();

            // Broadcasts the record's ModId under the ModIdStatusUpdated token to any registered
            // listener.
            Messenger.Default.Send<string>(ManagementOfChangeDetail.ModId, "ModIdStatusUpdated");
        }

        /// <summary>
        /// Builds the request from the approve tab's associated jobs and next due date, fills the
        /// MOC id and reason from the record, and calls the service only when both vessel and MOC
        /// ids are present. A skipped or failed call shows no message.
        /// </summary>
        private async Task RescheduleWorkOrdersAsync()
        {
            RescheduleWorkOrderViaMocDetail request = null;

            if (_approveDetailsTab != null)
            {
                request = _approveDetailsTab.SetAssociatedJobsSave();
                request.NextDueDate = _approveDetailsTab.NextDueDate;
            }

            if (request != null && _managementOfChangeDetail != null)
            {
                request.MocId = string.IsNullOrWhiteSpace(_managementOfChangeDetail.ModId) && _parameter != null
                    ? _parameter.ModId : _managementOfChangeDetail.ModId;
                request.ReasonForChange = _managementOfChangeDetail.ReasonForChange;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            try
            {
                if (request != null && string.IsNullOrWhiteSpace(request.VesselId) == false &&
                    string.IsNullOrWhiteSpace(request.MocId) == false)
                {
                    response = await VMService.DataService.SSMarineWorkBasketAPI.RescheduleWorkOrderViaMoc(request, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Work Order Reschedule request submitted successfully.");
            }
        }

        /// <summary>
        /// Sets the rescheduled work orders of this MOC to PENDING, using the token created by
        /// RescheduleWorkOrdersAsync.
        /// </summary>
        private async Task UpdateWORescheduleViaMocStatusAsync()
        {
            AddIsBusy();
            CancellationToken cancelToken = GetCurrentCancellationToken();

            // MocId comes from the opening parameter, not from the loaded detail.
            // RescheduleWorkOrdersAsync uses the loaded detail's ModId, falling back to the
            // parameter's when GetMocDetailsAsync has set it to null.
            UpdateWORescheduleViaMocStatusRequest request = new UpdateWORescheduleViaMocStatusRequest()
            {
                MocId = _parameter == null ? null : _parameter.ModId,
                VesId = _vesId,
                RescheduleStatusId = EnumsHelper.GetKeyValue(WorkOrderRescheduleStatus.PENDING)
            };

            UpdateResponse<bool> response = null;

            try
            {
                response = await VMService.DataService.VesselPMSService.UpdateWORescheduleViaMocStatus(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Success also broadcasts true under MOCUpdateRefreshToken; a null, false or cancelled
            // response shows the error alert.
            if (response != null && response.Result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Reschedule Work Order Status updated successfully.");
                Messenger.Default.Send<bool>(true, "MOCUpdateRefreshToken");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Reschedule Work Order Status update failed.");
            }
        }
        #endregion

        #region Document methods

        /// <summary>
        /// Uploads only when the saved record has a ModId and the change tab holds attachments. The
        /// files are filed under MOC_DOCUMENTS for the saved record's vessel and ModId, and a
        /// cancelled upload is ignored.
        /// </summary>
        private async Task SaveDocuments(ManagementOfChangeDetail result)
        {
            if (result != null && string.IsNullOrWhiteSpace(result.ModId) == false)
            {
                if (_changeDetailsTab != null && _changeDetailsTab.Attachments != null &&
                _changeDetailsTab.Attachments.Any())
                {
                    AddIsBusy();

                    try
                    {
                        await _changeDetailsTab.Attachments.UploadAttachments
                            (result.VesselId, result.ModId, DocumentCategory.MOC_DOCUMENTS);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                }
            }
        }

        /// <summary>
        /// Replaces the dialog's record with one wrapping the saved result, then closes, shows the
        /// success alert and broadcasts the saved ModId under ModIdCreated.
        /// </summary>
        private void OnDocumentsUpload(ManagementOfChangeDetail result)
        {
            ClearAllIsDirty();
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(result, NavigationContext, false)
            {
                IsAddMOC = true
            };

            if (ManagementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.IN_PROGRESS))
            {
                CloseAfterSave();
                VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change created successfully");
                Messenger.Default.Send<string>(ManagementOfChangeDetail.ModId, "ModIdCreated");
            }

            else
            {
                CloseAfterSave();
                VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change created successfully");
                Messenger.Default.Send<string>(ManagementOfChangeDetail.ModId, "ModIdCreated");
            }
        }

        /// <summary>
        /// Clears dirty flags on the record, then on the navigation context and its parent, and
        /// finally on this view model.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();

                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            ClearIsDirty();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Children that have their own Cleanup are cleaned before their fields are released; the
        /// rest are only dropped. The commands are set to null, so their getters would build new
        /// ones, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (_affectedAreaList != null)
            {
                _affectedAreaList.Cleanup();
                _affectedAreaList = null;
            }

            if (_tabItemCollection != null)
            {
                _tabItemCollection.Cleanup();
                _tabItemCollection = null;
            }

            if (_selectedType != null)
            {
                _selectedType = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_approveDetailsTab != null)
            {
                _approveDetailsTab = null;
            }

            if (_changeDetailsTab != null)
            {
                _changeDetailsTab = null;
            }

            if (_clientDetails != null)
            {
                _clientDetails = null;
            }

            _cancelCommand = null;
            _saveCommand = null;
            _approveCommand = null;
            _stakeHolderTab = null;

            ExternalChanges = null;

            base.Cleanup();
        }
        #endregion
    }
}
