/*
 * Runs the dialog that adds, edits or copies an office management-of-change record. RefreshAsync
 * reads the navigation parameter, sets the title and copy mode, then loads the existing record and
 * its task rows (or builds a blank record) before it builds and refreshes the tabs. The tabs must
 * come after the loads because their constructors take the loaded detail and task list. Saving
 * validates the tabs, copies the task rows into the entity, sends it to the service, uploads
 * attachments and task documents, and then either offers risk-assessment mapping or reports
 * success. SaveCommand is enabled only while the navigation context is dirty, and each property
 * change on the detail re-evaluates the commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using VM = EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddOfficeMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Task rows loaded for the parameter's ModId and passed to the task tab constructor. The
        /// field stays null when the parameter has no ModId.
        /// </summary>
        private List<OfficeMOCTaskBreakDownDetail> _taskBreakdownList;
        /// <summary>
        /// Navigation parameter kept by ExtractParameters. It decides the title, the copy mode,
        /// what gets loaded and which parts of a source record are carried over.
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;
        /// <summary>
        /// Copy of the parameter's edit flag. After a save it picks the success message, the
        /// messenger token and the popupOrigin value.
        /// </summary>
        private bool _isInEditMode;
        private OfficeMOCDetailsTabViewModel _detailsTab;
        private OfficeMOCTaskDetailsTabViewModel _taskDetailsTab;
        /// <summary>
        /// Holds the attachments uploaded in SaveDocuments. Every use checks it for null first.
        /// </summary>
        private OfficeOtherDetailsTabViewModel _otherDetailsTab;
        private string _previousModId;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _viewRACommand;
        /// <summary>
        /// Backing field for IsCopyMode. GetMocDetailsAsync reads this field directly, so
        /// SetCopyMode must run before the detail is loaded.
        /// </summary>
        private bool _isCopyMode;
        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private TabCollectionViewModel _items;

        #endregion

        #region Commands

        /// <summary>
        /// Save can run only while NavigationContext.IsDirty is true. RaiseCommandChanges
        /// re-evaluates this after each change to the detail.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        /// <summary>
        /// Enabled only when the loaded detail is flagged IsCopyRA.
        /// </summary>
        public RelayCommand ViewRACommand
        {
            get { return _viewRACommand ?? (_viewRACommand = new RelayCommand(ViewRA, CanViewRA)); }
        }
        #endregion
        #region Public Properties

        public bool IsCopyMode
        {
            get { return _isCopyMode; }
            set { Set(() => IsCopyMode, ref _isCopyMode, value); }
        }

        public OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The base call sets the title, header and icon. At runtime all state comes later from
        /// RefreshAsync. The design-mode branch fills in sample data so the designer shows a
        /// populated dialog.
        /// </summary>
        public AddOfficeMOCDialogViewModel()
            : base("Add Office MOC", "Add Office MOC", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(
                    new OfficeManagementOfChangeDetail()
                    {
                        VesselName = "ABSHERON",
                        IsTemporary = true,
                        ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                        DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                        ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks.",
                        RequestDate = DateTime.Now,
                        ProposedStartDate = DateTime.Now.AddDays(1),
                        EstimatedEndDate = DateTime.Now.AddDays(15),
                        InitiatedBy = "VESSEL"
                    },
                    VM.NavigationContext.DesignContext());

                _detailsTab = new OfficeMOCDetailsTabViewModel();
                _taskDetailsTab = new OfficeMOCTaskDetailsTabViewModel();
                Items = new TabCollectionViewModel(VM.NavigationContext.DesignContext(), _detailsTab, _otherDetailsTab, _taskDetailsTab);
            }
        }
        #endregion
        #region Refresh Methods
        /// <summary>
        /// The order matters. The parameter is needed by every later step. Copy mode must be known
        /// before GetMocDetailsAsync strips identifiers. Both loads must finish before
        /// InitialiseTabs hands their results to the tab constructors.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            SetCopyMode();
            await GetMocDetailsAsync();
            await GetOfficeMOCTaskBreakdownList();
            InitialiseTabs();
            RefreshTabs();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Passed to the task tab as ExternalChanges and called on each detail PropertyChanged, so
        /// Save and View RA re-check their can-execute state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _viewRACommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Uses &amp; instead of &amp;&amp; so every tab's Validate runs even after an earlier one
        /// fails. Each tab can then show its own errors, and base.Validate is likewise always
        /// evaluated.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            //Validate all fields in current tab
            if (_detailsTab != null)
                isValid &= _detailsTab.Validate();

            if (_taskDetailsTab != null)
                isValid &= _taskDetailsTab.Validate();

            return base.Validate() & isValid;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Turns copy mode on but never back off. Example: the parameter is not in edit mode, has a
        /// ModId and carries a shared response view model whose RiskFactorDescription is not null.
        /// Copy mode is then set even if parameter.IsCopyMode is false. In every other case only
        /// parameter.IsCopyMode can set it.
        /// </summary>
        private void SetCopyMode()
        {
            if (_parameter != null && !(_parameter.IsInEditMode) && !string.IsNullOrWhiteSpace(_parameter.ModId) && _parameter.SharedObject != null
                     && _parameter.SharedObject is OfficeManagementOfChangeDetailResponseViewModel)
            {
                OfficeManagementOfChangeDetailResponseViewModel item = _parameter.SharedObject as OfficeManagementOfChangeDetailResponseViewModel;
                if (item != null && item.RiskFactorDescription != null)
                {
                    IsCopyMode = true;
                }
                else
                {
                    if (_parameter.IsCopyMode)
                    {
                        IsCopyMode = true;
                    }
                }
            }
            else if (_parameter != null && _parameter.IsCopyMode)
            {
                IsCopyMode = true;
            }
        }
        /// <summary>
        /// Edit mode gives EditMOC. A non-edit parameter with a ModId gives CopyMOC, and one
        /// without a ModId gives AddMOC. A null parameter keeps the title from the constructor.
        /// </summary>
        private void SetDialogTitle()
        {
            if (_parameter != null)
            {
                if (_parameter.IsInEditMode)
                {
                    Title = Constant.EditMOC;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(_parameter.ModId))
                    {
                        Title = Constant.CopyMOC;
                    }
                    else
                    {
                        Title = Constant.AddMOC;
                    }
                }
            }
        }

        /// <summary>
        /// Any other parameter type leaves the previously stored _parameter and edit flag
        /// unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is OfficeManagementOfChangeParameter)
            {
                _parameter = parameter as OfficeManagementOfChangeParameter;
                _isInEditMode = _parameter != null && _parameter.IsInEditMode;
            }
        }

        /// <summary>
        /// Each tab is created only once, so later refreshes reuse the existing instances and
        /// Items.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
                _detailsTab = new OfficeMOCDetailsTabViewModel(NavigationContext, _managementOfChangeDetail);
            // The task tab needs the selected vessel's identifier and name. It is created only
            // when the parameter carries a vessel, and copy behaviour is on when either
            // copy-task-details or copy mode is set.
            if (_taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
                _taskDetailsTab = new OfficeMOCTaskDetailsTabViewModel(NavigationContext, _parameter.SelectedVessel.Identifier,
                  _parameter.SelectedVessel.DisplayText, (_parameter.IsCopyTaskDetails || _parameter.IsCopyMode), _taskBreakdownList, _parameter.ModId)
                {
                    ExternalChanges = RaiseCommandChanges,
                    ParentModId = _parameter.ModId,
                    IsCopyTask = (_parameter.IsCopyTaskDetails || _parameter.IsCopyMode),
                };


            if (_items == null)
                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _taskDetailsTab);

        }
        /// <summary>
        /// In copy mode, or when copying task details, the source record's tasks are fetched.
        /// Otherwise the breakdown list for that ModId is fetched. With no ModId nothing is fetched
        /// and the list keeps its previous value.
        /// </summary>
        private async Task GetOfficeMOCTaskBreakdownList()
        {
            AddIsBusy();
            // Only one current cancellation token exists per view model, so the earlier one is
            // released before a new one is created for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if ((_parameter.IsCopyMode || _parameter.IsCopyTaskDetails) && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    _taskBreakdownList = (await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTasks(_parameter.ModId, token));
                }
                else if (!string.IsNullOrWhiteSpace(_parameter.ModId))
                    _taskBreakdownList = (await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownList(_parameter.ModId, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy counter is released in finally, so a cancelled call does not leave the
                // dialog busy. The cancellation itself is swallowed.
                RemoveIsBusy();
            }
        }

        private void RefreshTabs()
        {
            // Hands the same navigation parameter to every tab in the collection.
            if (_items != null)
                _items.Refresh(_parameter);
        }

        /// <summary>
        /// Opens the risk view for PreviousModId, the source record, using the detail's vessel.
        /// </summary>
        private void ViewRA()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfViewMapRisk(NavigationContext, new OfficeManagementOfChangeParameter()
            {
                SelectedVessel = new DataServices.Shared.Contracts.Common.UserMenuItem()
                {
                    DisplayText = ManagementOfChangeDetail.VesselName,
                    Identifier = ManagementOfChangeDetail.VesselId
                },
                ModId = ManagementOfChangeDetail.PreviousModId
            });
        }
        private bool CanViewRA()
        {
            return ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsCopyRA;
        }
        private void Cancel()
        {
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// Builds a blank record. Its RequestDate is today at midnight, for example 14:35 becomes
        /// 00:00 of the same day, and InitiatedBy is VESSEL or OFFICE depending on the view.
        /// </summary>
        private void CreateNewManagementOfChangeDetail()
        {
            var now = DateTime.Now;
            ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(NavigationContext, false)
            {
                IsAddMOC = true
            };

            ManagementOfChangeDetail.InitiatedBy = IsVesselView ? "VESSEL" : "OFFICE";
            ManagementOfChangeDetail.VesselId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            ManagementOfChangeDetail.RequestDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
            // Called only after every default above is assigned. The handler is attached
            // afterwards so command states follow later edits.
            ManagementOfChangeDetail.SetStartMarkDirty();
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Loads the record when the parameter has a ModId and then adjusts it for copying. With no
        /// ModId, or after a cancelled load, response stays null and a blank record is created
        /// instead.
        /// </summary>
        private async Task GetMocDetailsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            OfficeManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {

                if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.ModId))
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(_parameter.ModId, token);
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
                ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(response, NavigationContext, false)
                {
                    IsAddMOC = true
                };

                // The vessel name always comes from the parameter's selected vessel, replacing the
                // loaded value.
                ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;

                // Copying clears the ModId and the schedule dates so the save creates a new
                // record. RequestDate is reset to today at midnight, and the source ModId is kept
                // as PreviousModId.
                if (_isCopyMode)
                {
                    ManagementOfChangeDetail.ModId = null;
                    ManagementOfChangeDetail.ProposedStartDateTime = null;
                    ManagementOfChangeDetail.RequestDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    ManagementOfChangeDetail.EstimatedEndDateTime = null;
                    ManagementOfChangeDetail.PreviousModId = IsCopyMode ? _parameter.ModId : null;
                    _previousModId = IsCopyMode ? _parameter.ModId : null;

                }

                // When other details are copied, or in copy mode, each component's HemId is
                // cleared so the copies do not keep the source's identifiers.
                if ((_parameter.IsCopyOtherDetails || _isCopyMode)
                    && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.ToList().ForEach(component => component.HemId = null);
                }
                // In copy mode without copying other details, the loaded components are cleaned up
                // instead.
                if (!_parameter.IsCopyOtherDetails && _parameter.IsCopyMode
                        && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.Cleanup();
                }
                // The double negation means: any of copy-MOC-details, copy-other-details or
                // copy-task-details is set. In that case the record is linked to the parameter's
                // ParentModId and its ModId is cleared.
                if (!(!_parameter.IsCopyMocDetails && !_parameter.IsCopyOtherDetails) || _parameter.IsCopyTaskDetails)
                {

                    ManagementOfChangeDetail.ParentModId = _parameter.ParentModId;
                    ManagementOfChangeDetail.ModId = null;
                }

                // Dirty tracking starts only after all copy adjustments are done. Cleanup detaches
                // the handler attached here.
                ManagementOfChangeDetail.SetStartMarkDirty();
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }
            else
            {
                CreateNewManagementOfChangeDetail();
            }
        }

        /// <summary>
        /// Runs after a successful save with the returned entity. An Awaiting status on a new
        /// record asks whether to map the risk assessment now. In copy mode it asks whether to copy
        /// the mapped RA instead, and both answers go to mapping. Any other status just closes,
        /// alerts and notifies.
        /// </summary>
        private void OnDocumentsUpload(OfficeManagementOfChangeDetail result)
        {

            // Dirty flags are cleared before the detail is replaced and the dialog closes, so the
            // fresh detail and the close see no pending changes.
            ClearAllIsDirty();
            ManagementOfChangeDetail = new OfficeManagementOfChangeDetailViewModel(result, NavigationContext, false)
            {
                IsAddMOC = true
            };

            if (ManagementOfChangeDetail.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Awaiting))
            {
                if (!IsCopyMode)
                {
                    VMService.DialogService.Confirm("Office management of change added successfully.\nMapping Risk Assessment is mandatory.\nClick on \"Yes\" If you would like to continue with the mapping now", (obj) =>
                    {
                        if (obj !=null && obj.Value)
                        {
                            CloseAfterSave();
                            CreateRA(ManagementOfChangeDetail, false);
                        }
                        else
                        {
                            CloseAfterSave();
                            AlertOnUI();
                            // Other listeners get the saved ModId under a token that depends on
                            // whether this was an edit or an add.
                            Messenger.Default.Send(ManagementOfChangeDetail.ModId, _isInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
                        }
                    });
                }
                else
                {
                    VMService.DialogService.Confirm("Management of change added successfully.\nDo you want to copy Mapped RA in current Change?", (obj) =>
                    {
                        if (obj != null && obj.Value)
                        {
                            CloseAfterSave();
                            // Yes passes copyParent true, so the mapping screen gets the source
                            // ModId and the copy flag.
                            CreateRA(ManagementOfChangeDetail, true);
                        }
                        else
                        {
                            CloseAfterSave();
                            CreateRA(ManagementOfChangeDetail, false);
                        }
                    });
                }
            }
            else
            {
                CloseAfterSave();
                AlertOnUI();
                Messenger.Default.Send(ManagementOfChangeDetail.ModId, _isInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
            }
        }

        /// <summary>
        /// Runs only when the save returned a ModId. Attachments are uploaded under the result's
        /// vessel and ModId in the OfficeMOC category, and then the task tab saves its own
        /// documents against the same result.
        /// </summary>
        private async Task SaveDocuments(OfficeManagementOfChangeDetail result)
        {

            if (result != null && !string.IsNullOrWhiteSpace(result.ModId))
            {
                if (_otherDetailsTab != null && _otherDetailsTab.Attachments != null && _otherDetailsTab.Attachments.Any())
                {
                    AddIsBusy();
                    try
                    {
                        await _otherDetailsTab.Attachments.UploadAttachments(
                           result.VesselId, result.ModId, DocumentCategory.OfficeMOC, null);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (_taskDetailsTab != null)
                {
                    await _taskDetailsTab.SaveDocuments(result);
                }
            }
        }

        private void AlertOnUI()
        {
            if (_isInEditMode)
                VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change updated successfully");
            else
                VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change created successfully");
        }

        /// <summary>
        /// The parameter has the same name as the property and hides it here. Without a ModId
        /// nothing happens. Mapping opens on the parent navigation context, and popupOrigin records
        /// whether this was an update or a create.
        /// </summary>
        private void CreateRA(OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail, bool copyParent)
        {
            if (ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ModId))
            {
                var para = new OfficeManagementOfChangeParameter()
                {
                    SelectedVessel = new DataServices.Shared.Contracts.Common.UserMenuItem()
                    {
                        DisplayText = ManagementOfChangeDetail.VesselName,
                        Identifier = ManagementOfChangeDetail.VesselId
                    },
                    ModId = ManagementOfChangeDetail.ModId,
                    popupOrigin = _isInEditMode ? "UpdateMOC" : "CreateMOC"
                };


                // ParentModId and the copy flag are set only when copying the parent's RA.
                // ParentModId stays null when the dialog is not in copy mode.
                if (copyParent)
                {
                    para.ParentModId = IsCopyMode ? _parameter.ModId : null;
                    para.IsCopyMode = IsCopyMode;
                }
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfChangeMapRisk(NavigationContext.ParentNavigationContext, para);
                CloseAfterSave();
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // A null navigation context disables Save.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validation failure stops the save with nothing sent. SaveAsync is started and not
        /// awaited, so the command returns at once and the busy counter signals progress.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SetSave();

                Task task = SaveAsync();
            }
        }

        private void SetSave()
        {
            if (_detailsTab != null)
                _detailsTab.SetSave();

            if (_taskDetailsTab != null)
                _taskDetailsTab.SetSave();
        }

        /// <summary>
        /// New records (null ModId) are sent with a null StatusId. The task tab's current rows are
        /// copied into the entity, and only a detail that passes validation is sent. PreviousModId
        /// is the source ModId only when the detail is flagged IsCopyRA.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            UpdateResponse<OfficeManagementOfChangeDetail> response = null;

            try
            {
                if (ManagementOfChangeDetail != null)
                {
                    if (ManagementOfChangeDetail.ModId == null)
                    {
                        ManagementOfChangeDetail.StatusId = null;
                    }
                    if (_taskDetailsTab != null && _managementOfChangeDetail.Entity != null)
                        _managementOfChangeDetail.Entity.TaskBreakdownList = _taskDetailsTab.GetTaskBreakdownList();
                    if (ManagementOfChangeDetail.Validate())
                    {
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        ManagementOfChangeDetail.PreviousModId = ManagementOfChangeDetail.IsCopyRA ? _parameter.ModId : null;
                        response = await VMService.DataService.OfficeMOCServiceCoreAPI.AddEditOfficeMOCDetail(ManagementOfChangeDetail.Entity, true, token);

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
            // A cancelled or failed send, or one that returned no result, skips the document
            // upload and the post-save dialogs.
            if (response != null && response.Result != null)
            {
                // Busy is released after the send and taken again around the upload, so the
                // counter stays balanced across both stages.
                AddIsBusy();
                await SaveDocuments(response.Result);
                RemoveIsBusy();
                OnDocumentsUpload(response.Result);
            }
        }

        /// <summary>
        /// Clears dirty flags on the detail, its navigation context, the parent context and this
        /// view model, so closing does not treat the dialog as having unsaved changes.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
                ManagementOfChangeDetail.ClearIsDirty();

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
        /// The PropertyChanged handler is detached before the detail is cleaned up, so the detail
        /// no longer calls back into this view model. Then tabs, parameter and commands are
        /// released before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.PropertyChanged -= OnPropertyChanged;
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_otherDetailsTab != null)
            {
                _otherDetailsTab.Cleanup();
                _otherDetailsTab = null;
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.Cleanup();
                _taskDetailsTab = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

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

        #endregion
    }
}
