/*
 * Runs a dialog that creates, edits, copies or submits a management of change record for one
 * vessel. RefreshAsync copies a ManagementOfChangeParameter into fields, sets the title and copy
 * mode, loads the vessel header, loads the existing record or builds a blank one, and then builds
 * either a two-tab collection for the postpone-work-order flow or a single MOCDetails view model.
 * The save, draft and send commands all run SetSave, choose a StatusId and start SaveAsync.
 * SaveAsync posts the record, reschedules work orders in the postpone flow, saves documents on
 * whichever details view model is active, then closes the dialog with a notice and a messenger
 * broadcast. The order matters: parameters come first, then copy mode, then the record load, and
 * the vessel header must load before the tabs because the tabs read its currency.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddNewMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Constructors
        public Action ExternalChanges;
        public AddNewMOCDialogViewModel() : base("Add New MOC", "Add New MOC", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // The key includes this instance's ID, so a bool sent to it reaches only this dialog.
            // True makes SendToOfficeAsync save with the SendForReview status and false saves a
            // draft, both subject to the postpone-flow rule. NavigateToSendToOfficeAlert passes
            // the same ID as ParentId, and Cleanup unregisters this exact key.
            Messenger.Default.Register<bool>(this, ID + "SendToOfficeConfirmation", SendToOfficeAsync);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Set only by ExtractParameters. If a later refresh passes an object of another type, the
        /// previous parameter stays in place and is still read by the title, load and save steps.
        /// </summary>
        private ManagementOfChangeParameter _parameter;
        /// <summary>
        /// Both vessel fields are set only when SelectedVessel has a non-blank Identifier;
        /// otherwise they keep their earlier values, which are null on the first refresh.
        /// </summary>
        private string _vesId;
        private string _vesName;
        /// <summary>
        /// Reset to an empty list on every refresh and filled from the server only in edit mode
        /// with a ModId. It feeds the CanSubmitMOC decision.
        /// </summary>
        private List<string> _availableActionRights;
        private RescheduleWorkOrderViaMocDetail _rescheduleViaMocDetail;

        /// <summary>
        /// Tabs for the postpone-work-order flow, created once by InitializeTabCollection and
        /// reused on later refreshes; the single-view flow uses MOCDetails instead.
        /// </summary>
        private MOCDetailsTabViewModel _mocDetailsTab;
        private ComponentAndImpactDetailsTabViewModel _componentAndImpactDetailsTab;

        /// <summary>
        /// These four values reach only the MOCDetailsTabViewModel constructor. Because the tabs
        /// are built once, values from a later refresh do not reach an existing tab.
        /// </summary>
        private string _componentId;
        private string _systemAreaId;
        private string _workOrderId;
        private List<string> _selectedWorkOrderIds;

        //commands
        private RelayCommand _saveAsDraftCommand;
        private RelayCommand _submitMasterReviewCommand;
        private RelayCommand _sendToOfficeCommand;


        #endregion

        #region Prroperties

        public RelayCommand SaveAsDraftCommand
        {
            get { return _saveAsDraftCommand ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraft, CanSaveAsDraft)); }
        }
        public RelayCommand SubmitMasterReviewCommand
        {
            get { return _submitMasterReviewCommand ?? (_submitMasterReviewCommand = new RelayCommand(SubmitMasterReview, CanSubmitMasterReview)); }
        }
        public RelayCommand SendToOfficeCommand
        {
            // Built with no CanExecute delegate, so it is always enabled, and RaiseCommandChanges
            // does not re-query it.
            get { return _sendToOfficeCommand ?? (_sendToOfficeCommand = new RelayCommand(SendToOffice)); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { this.Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public bool IsCopyMode
        {
            get { return _isCopyMode; }
            set { this.Set(() => IsCopyMode, ref _isCopyMode, value); }
        }

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { this.Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private bool _isCopyMode;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private bool _isSendToOffice;
        private bool _isInEditMode;
        private bool _canSubmitMOC;
        private bool _isPostponeWorkOrderViaMoc;

        public bool IsSendToOffice
        {
            get { return _isSendToOffice; }
            set { this.Set(() => IsSendToOffice, ref _isSendToOffice, value); }
        }

        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { this.Set(() => IsInEditMode, ref _isInEditMode, value); }
        }

        /// <summary>
        /// Set only inside RefreshAsync from the action rights and never reset at the start of a
        /// refresh, so when neither rights branch matches it keeps its previous value.
        /// </summary>
        public bool CanSubmitMOC
        {
            get { return _canSubmitMOC; }
            set { this.Set(() => CanSubmitMOC, ref _canSubmitMOC, value); }
        }

        /// <summary>
        /// Selects the flow: true builds the tab collection and adds work-order rescheduling to the
        /// save, false uses the single MOCDetails view model.
        /// </summary>
        public bool IsPostponeWorkOrderViaMoc
        {
            get { return _isPostponeWorkOrderViaMoc; }
            set
            {
                this.Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
            }
        }

        public TabCollectionViewModel TabCollection
        {
            get { return _tabCollection; }
            set { this.Set(() => TabCollection, ref _tabCollection, value); }
        }

        public MOCDetailsTabViewModel MOCDetails
        {
            get { return _mocDetails; }
            set { this.Set(() => MOCDetails, ref _mocDetails, value); }
        }
        private TabCollectionViewModel _tabCollection;
        private MOCDetailsTabViewModel _mocDetails;
        #endregion

        #region Command Methods
        public override async Task RefreshAsync(Object parameter)
        {
            // A null parameter leaves the dialog untouched; no load, title change or rights lookup
            // happens.
            if (parameter != null)
            {
                ExtractParameters(parameter);
                ReleaseCurrentCancelationToken();
                // The new token is passed to the record load and the rights lookup;
                // GetVesselHeaderDetail does not take a token.
                CancellationToken token = CreateCurrentCancelationToken();

                SetDialogTitle();
                // SetCopyMode must run before GetMocDetailsAsync, which reads _isCopyMode to
                // decide whether to clear the ModId and reset the request date.
                SetCopyMode();
                // Awaited before the tabs are built because their initializers copy
                // VesselHeaderDetail.VesselDetail.VesselCurrency; if the header were not loaded
                // yet, they would receive null.
                await GetVesselHeaderDetail();
                // This sets ManagementOfChangeDetail, and the tab constructors below receive that
                // instance through _managementOfChangeDetail.
                await GetMocDetailsAsync(token);

                if (IsPostponeWorkOrderViaMoc)
                {
                    InitializeTabCollection();
                    RefreshTabs();
                }
                else
                {
                    InitializeMocDetails();
                    RefreshMocDetails();
                }
                _availableActionRights = new List<string>();
                try
                {
                    // Rights are fetched only for an edit of an existing record; add and copy
                    // refreshes keep the empty list and leave CanSubmitMOC unchanged.
                    if (IsInEditMode && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                    {

                        _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(_parameter.ModId, WorkFlowFunctionalityEnum.ManagementOfChange, token);

                        if (_availableActionRights != null)
                        {
                            // Example: if the rights contain the Draft key and the parameter's
                            // SendToOffice is false, CanSubmitMOC becomes false. If SendToOffice
                            // is true, the check moves on and becomes true only when the
                            // SendForReview key is present; if neither key is present, the flag is
                            // left as it was.
                            if (_availableActionRights.Any(x => x == MOCStatus.Draft.GetKeyValue()) && !_parameter.SendToOffice)
                            {
                                CanSubmitMOC = false;

                            }
                            else if (_availableActionRights.Any(x => x == MOCStatus.SendForReview.GetKeyValue()))
                            {
                                CanSubmitMOC = true;

                            }
                        }
                    }

                }
                catch (OperationCanceledException)
                {

                }
            }

        }

        /// <summary>
        /// Pushes the current parameter into the single-view details model; it does nothing before
        /// InitializeMocDetails has created it.
        /// </summary>
        private void RefreshMocDetails()
        {
            if (MOCDetails != null)
            {
                MOCDetails.Refresh(_parameter);
            }
        }

        /// <summary>
        /// Builds the tabs only once. A later refresh skips construction and relies on RefreshTabs
        /// to pass the new parameter to the existing tabs.
        /// </summary>
        private void InitializeTabCollection()
        {
            if (TabCollection == null)
            {
                // This tab is built before _componentAndImpactDetailsTab exists, so any lookup
                // callback it makes during construction is ignored by the null check in
                // SetLookupsForComponentTab. ExternalChanges lets edits in either tab re-query the
                // command states.
                _mocDetailsTab = new MOCDetailsTabViewModel(NavigationContext,
                                                            _managementOfChangeDetail,
                                                            _isPostponeWorkOrderViaMoc,
                                                            _vesName,
                                                            _vesId,
                                                            _rescheduleViaMocDetail,
                                                            _componentId,
                                                            _systemAreaId,
                                                            _workOrderId,
                                                            _selectedWorkOrderIds)
                {
                    ExternalChanges = RaiseCommandChanges,
                    VesselCurrency = VesselHeaderDetail?.VesselDetail?.VesselCurrency,
                    SetLookupsForComponentTab = SetLookupsForComponentTab
                };
                _componentAndImpactDetailsTab = new ComponentAndImpactDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _isPostponeWorkOrderViaMoc)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
                };
                TabCollection = new TabCollectionViewModel(NavigationContext,
                                                           true,
                                                           _mocDetailsTab,
                                                           _componentAndImpactDetailsTab);
            }
        }
        /// <summary>
        /// Splits the lookup list by MoaLookupCode into four lists on the component tab, and drops
        /// items with any other code. Example: two Impact items and one Priority item give
        /// ImpactList two entries, PriorityList one, and empty OffHirePeriod and SiteType lists
        /// that replace the old ones. A null or empty list leaves every list unchanged.
        /// </summary>
        private void SetLookupsForComponentTab(List<MOCAttributeLookup> list)
        {
            if (_componentAndImpactDetailsTab != null && list != null && list.Any())
            {
                _componentAndImpactDetailsTab.OffHirePeriodList = list.Where(item => item.MoaLookupCode == MOCAttributeLookupType.OffHirePeriod.GetKeyValue()).ToList();
                _componentAndImpactDetailsTab.ImpactList = list.Where(item => item.MoaLookupCode == MOCAttributeLookupType.Impact.GetKeyValue()).ToList();
                _componentAndImpactDetailsTab.SiteTypeList = list.Where(item => item.MoaLookupCode == MOCAttributeLookupType.SiteType.GetKeyValue()).ToList();
                _componentAndImpactDetailsTab.PriorityList = list.Where(item => item.MoaLookupCode == MOCAttributeLookupType.Priority.GetKeyValue()).ToList();
            }
        }
        private void RefreshTabs()
        {
            if (TabCollection != null)
            {
                TabCollection.Refresh(_parameter);
            }
        }

        /// <summary>
        /// Uses the shorter constructor, so the single-view model gets no reschedule detail,
        /// component, system area or work order ids, and no lookup callback.
        /// </summary>
        private void InitializeMocDetails()
        {
            if (MOCDetails == null)
            {
                MOCDetails = new MOCDetailsTabViewModel(NavigationContext,
                                                       _managementOfChangeDetail,
                                                       _isPostponeWorkOrderViaMoc,
                                                       _vesName,
                                                       _vesId)
                {
                    IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc,
                    ExternalChanges = RaiseCommandChanges,
                    VesselCurrency = VesselHeaderDetail?.VesselDetail?.VesselCurrency
                };
            }
        }

        /// <summary>
        /// Re-queries CanExecute for draft and submit. The command getters create the commands
        /// lazily, so touching them here also constructs them.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveAsDraftCommand != null)
                SaveAsDraftCommand.RaiseCanExecuteChanged();

            if (SubmitMasterReviewCommand != null)
                SubmitMasterReviewCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Every validator runs even after an earlier one fails, because each Validate() call sits
        /// on the left of &amp;&amp;. This way all invalid fields get flagged, not just the first.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (_managementOfChangeDetail != null)
            {
                isValid = _managementOfChangeDetail.Validate() && isValid;
            }

            if (IsPostponeWorkOrderViaMoc)
            {
                if (_mocDetailsTab != null)
                {
                    isValid = _mocDetailsTab.Validate() && isValid;
                    // In the postpone flow, the tab's valid flag combines the base validation with
                    // every check so far, and base.Validate runs again in the return below.
                    _mocDetailsTab.IsTabValid = base.Validate() && isValid;
                }
            }
            else
            {
                if (MOCDetails != null)
                {
                    isValid = MOCDetails.Validate() && isValid;
                }

            }

            return base.Validate() && isValid;
        }


        #endregion

        #region Methods

        /// <summary>
        /// The header view model is created once and reused; only its VesselId changes per refresh,
        /// and it may be null if the parameter has no SelectedVessel. The busy counter is raised
        /// around the refresh.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselHeaderDetail.VesselId = _parameter?.SelectedVessel?.Identifier;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Only ever sets IsCopyMode to true, never back to false, so copy mode lasts for later
        /// refreshes of the same instance. Example: not in edit mode, with a ModId and a
        /// SharedObject whose RiskFactorDescription is non-null, copy mode turns on whatever the
        /// parameter's IsCopyMode says; in any other case the parameter's IsCopyMode alone decides.
        /// </summary>
        private void SetCopyMode()
        {
            if (_parameter != null && !_parameter.IsInEditMode && !string.IsNullOrWhiteSpace(_parameter.ModId) && _parameter.SharedObject != null && _parameter.SharedObject is ManagementOfChangeDetailResponseViewModel)
            {
                ManagementOfChangeDetailResponseViewModel model = _parameter.SharedObject as ManagementOfChangeDetailResponseViewModel;

                if (model != null && model.RiskFactorDescription != null)
                    IsCopyMode = true;
                else
                {
                    if (_parameter.IsCopyMode)
                        IsCopyMode = true;
                }
            }
            else if (_parameter != null)
            {
                if (_parameter.IsCopyMode)
                    IsCopyMode = true;
            }
        }

        /// <summary>
        /// The checks go in priority order: SendToOffice, then edit mode, then a ModId present,
        /// then add. An edit with SendToOffice set therefore shows "Submit for Approval". A null
        /// parameter keeps the constructor's "Add New MOC" title.
        /// </summary>
        private void SetDialogTitle()
        {
            if (_parameter != null)
            {
                if (_parameter.SendToOffice)
                {
                    Title = "Submit for Approval";
                }
                else if (_parameter.IsInEditMode)
                {
                    Title = Constant.EditMOC;
                }
                else if (!string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    Title = Constant.CopyMOC;
                }
                else
                {
                    Title = Constant.AddMOC;
                }
            }

        }

        private void ExtractParameters(object parameter)
        {
            // Objects of any other type are ignored, so every field keeps its value from the
            // previous refresh.
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {
                    IsInEditMode = _parameter.IsInEditMode;
                    IsSendToOffice = _parameter.SendToOffice;
                    _rescheduleViaMocDetail = _parameter.RescheduleViaMocDetail;
                    IsPostponeWorkOrderViaMoc = _parameter.IsPostponeWorkOrderViaMoc;
                    _componentId = _parameter.ComponentId;
                    _systemAreaId = _parameter.SystemAreaId;
                    _workOrderId = _parameter.WorkOrderId;
                    // The list reference is kept as passed, not copied, and goes only to the tab
                    // constructor.
                    _selectedWorkOrderIds = _parameter.SelectedIds;
                    if (_parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier))
                    {
                        _vesId = _parameter.SelectedVessel.Identifier;
                        _vesName = _parameter.SelectedVessel.DisplayText;
                    }
                }

            }
        }

        /// <summary>
        /// Lets the active details view model write its pending values, then stamps the estimated
        /// cost currency from the vessel header. In the postpone flow, and when MOCDetails is null,
        /// it falls to _mocDetailsTab. Nothing happens when there is no record.
        /// </summary>
        private void SetSave()
        {
            if (_managementOfChangeDetail != null)
            {
                if (!IsPostponeWorkOrderViaMoc && MOCDetails != null)
                {
                    MOCDetails.SetSave();
                }
                else if (_mocDetailsTab != null)
                {
                    _mocDetailsTab.SetSave();
                }

                _managementOfChangeDetail.EstCostCurr = VesselHeaderDetail?.VesselDetail?.VesselCurrency;

            }
        }

        /// <summary>
        /// Runs the save in two phases under separate busy scopes. The first posts the record and,
        /// in the postpone flow, reschedules work orders. The second, entered only when the server
        /// returned an entity, saves documents against that entity and closes the dialog. A failed
        /// validation or a cancellation leaves response null, so the dialog stays open.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            UpdateResponse<ManagementOfChangeDetail> response = null;
            try
            {
                // The record is validated again here, so a call from the messenger path is still
                // gated even though it skips the command's Validate().
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Validate())
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    // PreviousModId links to the source record only when IsCopyRA is set on the
                    // detail; otherwise it is cleared before posting.
                    ManagementOfChangeDetail.PreviousModId = ManagementOfChangeDetail.IsCopyRA ? _parameter.ModId : null;
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCDetail(ManagementOfChangeDetail.Entity, true, token);

                    // Reschedules only in the postpone flow and only after the server returned the
                    // saved entity, whose ModId becomes the request's MocId.
                    if (IsPostponeWorkOrderViaMoc && response != null && response.Result != null)
                    {
                        await RescheduleWorkOrdersAsync(response.Result);
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result != null)
            {
                AddIsBusy();
                // Documents go to the component tab in the postpone flow and to MOCDetails
                // otherwise, always against the saved entity, so new records have their
                // server-assigned ids.
                if (IsPostponeWorkOrderViaMoc && _componentAndImpactDetailsTab != null)
                {
                    await _componentAndImpactDetailsTab.SaveDocuments(response.Result);
                }
                else if (MOCDetails != null && MOCDetails != null)
                {
                    await MOCDetails.SaveDocuments(response.Result);
                }
                RemoveIsBusy();
                OnDocumentsUpload(response.Result);

            }

        }

        /// <summary>
        /// Builds the reschedule request from the details tab's associated jobs and next due date,
        /// then stamps it with the saved entity's ModId and reason. The request is sent only when
        /// both VesselId and MocId are non-blank. A true result shows a notice and broadcasts
        /// "MOCUpdateRefreshToken"; any other outcome is silent.
        /// </summary>
        private async Task RescheduleWorkOrdersAsync(ManagementOfChangeDetail mocEntity)
        {
            RescheduleWorkOrderViaMocDetail request = null;
            if (_mocDetailsTab != null)
            {
                request = _mocDetailsTab.SetAssociatedJobsSave();
                request.NextDueDate = _mocDetailsTab.NextDueDate;
            }

            if (request != null && mocEntity != null)
            {
                request.MocId = mocEntity.ModId;
                request.ReasonForChange = mocEntity.ReasonForChange;
            }

            AddIsBusy();
            // Replaces the token used by SaveAsync, which has already finished its awaited call at
            // this point.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;
            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(request.MocId))
                {
                    response = await VMService.DataService.SSMarineWorkBasketAPI.RescheduleWorkOrderViaMoc(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Work Order Reschedule request submitted successfully.");
                Messenger.Default.Send<bool>(true, "MOCUpdateRefreshToken");

            }
        }

        /// <summary>
        /// Clears every dirty flag before closing and wraps the saved entity in a new detail view
        /// model. The broadcast sends the ModId with the "ModIdStatusUpdated" key in edit mode and
        /// the "ModIdCreated" key otherwise.
        /// </summary>
        private void OnDocumentsUpload(ManagementOfChangeDetail result)
        {
            ClearAllIsDirty();
            // The new instance is not subscribed to OnPropertyChanged, unlike the one built in
            // GetMocDetailsAsync.
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(result, NavigationContext, false)
            {
                IsAddMOC = true,
                IsPostponeWorkOrderViaMoc = IsPostponeWorkOrderViaMoc
            };
            if (ManagementOfChangeDetail.StatusId == MOCStatus.SendForReview.GetKeyValue())
            {
                base.CloseAfterSave();
                AlertOnUI();
                Messenger.Default.Send<string>(ManagementOfChangeDetail.ModId, IsInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
            }
            else
            {
                base.CloseAfterSave();
                AlertOnUI();
                Messenger.Default.Send<string>(ManagementOfChangeDetail.ModId, IsInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
            }
        }

        private void AlertOnUI()
        {
            if (IsInEditMode)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change updated successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change created successfully");
            }
        }

        /// <summary>
        /// Clears the dirty state on the detail, this view model's navigation context, its parent
        /// context if any, and this view model itself.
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

        /// <summary>
        /// Loads the stored record when the parameter has a non-blank ModId. Without a ModId, or
        /// when the load is cancelled or returns null, a blank record is built instead. A loaded
        /// record is then adjusted for copying, and the result is always subscribed for command
        /// re-queries.
        /// </summary>
        private async Task GetMocDetailsAsync(CancellationToken token)
        {

            ManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(_parameter.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(response, NavigationContext, false)
                {
                    IsAddMOC = true,
                    IsPostponeWorkOrderViaMoc = IsPostponeWorkOrderViaMoc
                };
                ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
                if (_isCopyMode)
                {
                    ManagementOfChangeDetail.ModId = null;
                    // A copy gets a new identity: the ModId is cleared and the request date is
                    // reset to today at midnight, so a copy made at 14:35 is dated 00:00 of that
                    // day.
                    ManagementOfChangeDetail.RequestDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    ManagementOfChangeDetail.PreviousModId = IsCopyMode ? _parameter.ModId : null;
                }
                if ((_parameter.IsCopyOtherDetails || _isCopyMode) && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any())
                {
                    // Clears each component's HemId so the copy does not carry the source record's
                    // component rows.
                    ManagementOfChangeDetail.ComponentList.ToList().ForEach(component => component.HemId = null);
                }

                // Any partial copy links to ParentModId and clears ModId, so saving creates a new
                // record even when copy mode is off.
                if (_parameter.IsCopyMocDetails || _parameter.IsCopyOtherDetails || _parameter.IsCopyTaskDetails)
                {
                    ManagementOfChangeDetail.ParentModId = _parameter.ParentModId;
                    ManagementOfChangeDetail.ModId = null;
                }

            }
            else
            {
                CreateNewManagementOfChangeDetail();
            }
            if (ManagementOfChangeDetail != null)
            {
                // Any property change on the record re-queries the save and submit commands.
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds a blank record for the selected vessel. InitiatedBy is set to "VESSEL" in the
        /// vessel view and "OFFICE" otherwise, and the request date is cut to midnight of the
        /// current day.
        /// </summary>
        private void CreateNewManagementOfChangeDetail()
        {
            DateTime requestDate = DateTime.Now;
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(NavigationContext, false)
            {
                IsAddMOC = true,
                IsPostponeWorkOrderViaMoc = IsPostponeWorkOrderViaMoc
            };

            ManagementOfChangeDetail.InitiatedBy = IsVesselView ? "VESSEL" : "OFFICE";
            ManagementOfChangeDetail.VesselId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            ManagementOfChangeDetail.RequestDate = new DateTime(requestDate.Year, requestDate.Month, requestDate.Day, 0, 0, 0);
        }

        /// <summary>
        /// Submitting is allowed for any edit, or for a new or copied record once the navigation
        /// context has unsaved changes.
        /// </summary>
        private bool CanSubmitMasterReview()
        {
            return IsInEditMode || (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void SubmitMasterReview()
        {
            if (Validate())
            {
                SetSave();
                // Sets the SendForReview status before saving; the save runs without being
                // awaited.
                _managementOfChangeDetail.StatusId = MOCStatus.SendForReview.GetKeyValue();
                var task = SaveAsync();
            }
        }


        /// <summary>
        /// Example: a fresh add with no edits is disabled until the context becomes dirty, while
        /// copy mode and the postpone flow enable the draft save at once.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            return IsCopyMode || (NavigationContext != null && NavigationContext.IsDirty) || IsPostponeWorkOrderViaMoc;
        }

        /// <summary>
        /// The draft save goes through SendToOfficeAsync(false), so the postpone-flow status rule
        /// there still applies.
        /// </summary>
        private void SaveAsDraft()
        {
            if (Validate())
            {
                var task = CheckSendToOfficeScenario();
            }
        }
        private async Task CheckSendToOfficeScenario()
        {
            SendToOfficeAsync(false);
        }

        /// <summary>
        /// Runs synchronously and starts SaveAsync without waiting for it. Outside the postpone
        /// flow, false gives Draft and true gives SendForReview. In the postpone flow the status is
        /// SendForReview, unless a parameter exists with SendToOffice false, which forces Draft
        /// even when true was passed.
        /// </summary>
        private void SendToOfficeAsync(bool isSendToOffice)
        {
            SetSave();

            _managementOfChangeDetail.StatusId = (isSendToOffice || IsPostponeWorkOrderViaMoc) ? MOCStatus.SendForReview.GetKeyValue() : MOCStatus.Draft.GetKeyValue();
            if (IsPostponeWorkOrderViaMoc && _parameter != null && !_parameter.SendToOffice)
            {
                _managementOfChangeDetail.StatusId = MOCStatus.Draft.GetKeyValue();
            }

            var task = SaveAsync();
        }
        /// <summary>
        /// Opens the confirmation dialog with this instance's ID as ParentId, the same ID that
        /// forms the messenger key registered in the constructor.
        /// </summary>
        private void NavigateToSendToOfficeAlert()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateToMocSendToOfficeSaveConfirmationDialog(NavigationContext, new ManagementOfChangeParameter { ParentId = ID });
        }

        /// <summary>
        /// Validates first, then saves with the SendForReview status, subject to the postpone-flow
        /// override in SendToOfficeAsync.
        /// </summary>
        private void SendToOffice()
        {
            if (Validate())
            {
                SendToOfficeAsync(true);
            }
        }

        /// <summary>
        /// Cleans up and drops each child view model, removes the messenger registration, and
        /// clears the tab, reschedule and command fields. If a command getter is read afterwards,
        /// it builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                // The backing field is nulled directly, so no change notification is raised for
                // ManagementOfChangeDetail.
                _managementOfChangeDetail = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (TabCollection != null)
            {
                TabCollection.Cleanup();
                TabCollection = null;
            }
            if (MOCDetails != null)
            {
                MOCDetails.Cleanup();
                MOCDetails = null;
            }
            Messenger.Default.Unregister<bool>(this, ID + "SendToOfficeConfirmation", SendToOfficeAsync);

            _mocDetailsTab = null;
            _componentAndImpactDetailsTab = null;
            _rescheduleViaMocDetail = null;
            _saveAsDraftCommand = null;
            _submitMasterReviewCommand = null;
            _sendToOfficeCommand = null;

            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }

}
