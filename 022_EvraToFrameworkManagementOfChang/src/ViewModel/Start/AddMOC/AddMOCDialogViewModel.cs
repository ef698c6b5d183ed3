/*
 * Drives the dialog that adds, edits or copies a management-of-change record. RefreshAsync reads
 * the navigation parameter, sets the title and copy mode, loads the record and its task breakdown
 * from the MOC service, then builds the tabs and refreshes them with the same parameter. The
 * details, other-details and task-details tabs all share the one ManagementOfChangeDetailViewModel
 * held here, and they report edits back through ExternalChanges so the command states are
 * re-queried. Save validates every tab and pushes tab state into the record, then sends the record
 * to the service. After that it submits any work-order reschedule, uploads attachments and task
 * documents, and either prompts about risk-assessment mapping or closes with a success alert. When
 * the parameter carries a reschedule detail, the record, the task list and an extra tab are
 * prefilled from that work order.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddMOCDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Task breakdown loaded by GetMOCTaskBreakdownList and handed to the task details tab when
        /// it is constructed; stays null when there is no ModId and no reschedule detail.
        /// </summary>
        List<MOCTaskBreakDownDetail> _taskBreakdownList;
        /// <summary>
        /// Captured by ExtractParameters; several methods dereference it without a null check, so
        /// RefreshAsync is expected to receive a ManagementOfChangeParameter.
        /// </summary>
        ManagementOfChangeParameter _parameter;
        /// <summary>
        /// Chooses the success message and the Messenger token ("ModIdStatusUpdated" or
        /// "ModIdCreated") once the save completes.
        /// </summary>
        bool _isInEditMode;
        MOCDetailsTabViewModel _detailsTab;
        MOCTaskDetailsTabViewModel _taskDetailsTab;
        OtherDetailsTabViewModel _otherDetailsTab;
        /// <summary>
        /// Holds the source ModId when a loaded record is being copied; assigned only inside
        /// GetMocDetailsAsync.
        /// </summary>
        string _previousModId;
        RescheduleWorkOrderViaMocDetail _rescheduleViaMocDetail;
        /// <summary>
        /// True exactly when the parameter carried a reschedule detail; it switches on the record
        /// prefill, the extra task, the extra tab and the reschedule request on save.
        /// </summary>
        bool _isPostponeWorkOrderViaMoc;

        #region Commands
        RelayCommand _saveCommand;

        /// <summary>
        /// Enabled only while the navigation context is dirty; RaiseCommandChanges makes the button
        /// re-check this after edits.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                        Save,
                        CanSave));
            }
        }

        RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                        Cancel));
            }
        }

        RelayCommand _viewRACommand;

        /// <summary>
        /// Enabled only when the loaded record has IsCopyRA set.
        /// </summary>
        public RelayCommand ViewRACommand
        {
            get
            {
                return _viewRACommand
                    ?? (_viewRACommand = new RelayCommand(
                        ViewRA,
                        CanViewRA));
            }
        }
        #endregion Commands

        #region Binding Property

        bool _isCopyMode;

        /// <summary>
        /// Set by SetCopyMode, which only ever assigns true; read while loading to reset identity
        /// and dates, and after saving to choose which confirmation prompt to show.
        /// </summary>
        public bool IsCopyMode
        {
            get { return _isCopyMode; }
            set
            {
                Set(() => IsCopyMode, ref _isCopyMode, value);
            }
        }

        ManagementOfChangeDetailViewModel _managementOfChangeDetail;

        /// <summary>
        /// Replaced when the record is loaded and again with the service result after saving;
        /// GetMocDetailsAsync subscribes OnPropertyChanged to the loaded instance.
        /// </summary>
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        TabCollectionViewModel _items;

        /// <summary>
        /// Built once in InitializeTabs; RefreshTabs and RescheduleWorkOrdersAsync walk this
        /// collection.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        #endregion Binding Property


        /// <summary>
        /// At run time the constructor only sets the header and icon; all real state is built by
        /// RefreshAsync.
        /// </summary>
        public AddMOCDialogViewModel()
            : base(
                "Add MOC",
                "Add MOC",
                new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // Design-time sample data so the designer can render populated tabs.
            if (IsInDesignMode)
            {
                ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(
                    new ManagementOfChangeDetail
                    {
                        VesselName = "NORDIC STAR",
                        IsTemporary = true,
                        ObjectOfChange = "To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.To fix a Pipe with a valve on the gas oil return pipe from AEs to gas oil service tank.",
                        DetailsOfChange = "Plug on the gas oil return pipe to gas oil service tank from AE removed and fitted with a pipe and a valve.",
                        ReasonForChange = "Pipe and valve fitted to facilitate drawing the sample of gas oil return from AEs to check the condition of oil in order to find the HSFO ingress to gas oil in case 3 way valves on the AE fuel oil system leaks.",
                        RequestDate = DateTime.Now,
                        ProposedStartDate = DateTime.Now.AddDays(1),
                        EstimatedEndDate = DateTime.Now.AddDays(15),
                        InitiatedBy = "VESSEL",
                    },
                    EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                // Because these tabs are already non-null, InitializeTabs would not replace them.
                _detailsTab = new MOCDetailsTabViewModel();
                _otherDetailsTab = new OtherDetailsTabViewModel();
                _taskDetailsTab = new MOCTaskDetailsTabViewModel();

                Items = new TabCollectionViewModel(
                    EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),
                    _detailsTab,
                    _otherDetailsTab,
                    _taskDetailsTab);
            }
        }

        /// <summary>
        /// Order matters: every later step reads _parameter. SetCopyMode must run before
        /// GetMocDetailsAsync, which checks _isCopyMode. The task list must be loaded before
        /// InitializeTabs, because the task tab receives it at construction. RefreshTabs runs last,
        /// once the tabs exist.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetDialogTitle();
            SetCopyMode();

            await GetMocDetailsAsync();
            await GetMOCTaskBreakdownList();
            InitializeTabs();
            RefreshTabs();
        }

        /// <summary>
        /// Re-evaluates CanExecute for Save and View RA; called by the tabs through ExternalChanges
        /// and by every property change on the record.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_viewRACommand != null)
            {
                _viewRACommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each tab's Validate is called before "&amp;&amp; result", so every tab runs its own
        /// checks and shows its own errors even after an earlier tab has failed; the result is true
        /// only if all tabs and the base pass.
        /// </summary>
        public override bool Validate()
        {
            var result = true;
            if(_detailsTab != null)
            {
                result = _detailsTab.Validate() && result;
            }

            if(_otherDetailsTab != null)
            {
                result = _otherDetailsTab.Validate() && result;
            }

            if(_taskDetailsTab != null)
            {
                result = _taskDetailsTab.Validate() && result;
            }

            return base.Validate() && result;
        }

        /// <summary>
        /// Net effect: copy mode is on when the parameter's IsCopyMode is set. It is also on when
        /// the record is not in edit mode, has a ModId, and the SharedObject is a
        /// ManagementOfChangeDetailResponseViewModel with a RiskFactorDescription. For example,
        /// IsCopyMode false, edit off, ModId set and a response with a description gives copy mode;
        /// the same without a description stays off.
        /// </summary>
        void SetCopyMode()
        {
            if (_parameter != null && !_parameter.IsInEditMode && !string.IsNullOrWhiteSpace(_parameter.ModId))
            {
                if (_parameter.SharedObject != null && _parameter.SharedObject is ManagementOfChangeDetailResponseViewModel)
                {
                    var managementOfChangeDetailResponse = _parameter.SharedObject as ManagementOfChangeDetailResponseViewModel;
                    if (managementOfChangeDetailResponse != null && managementOfChangeDetailResponse.RiskFactorDescription != null)
                    {
                        IsCopyMode = true;
                    }
                    else if (_parameter.IsCopyMode)
                    {
                        IsCopyMode = true;
                    }
                }
                else if (_parameter.IsCopyMode)
                {
                    IsCopyMode = true;
                }
            }
            else if(_parameter != null && _parameter.IsCopyMode)
            {
                IsCopyMode = true;
            }
        }

        /// <summary>
        /// Edit mode gives EditMOC; a ModId outside edit mode gives CopyMOC; otherwise AddMOC. A
        /// null parameter keeps the "Add MOC" title set by the constructor.
        /// </summary>
        void SetDialogTitle()
        {
            if (_parameter != null)
            {
                if (_parameter.IsInEditMode)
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

        /// <summary>
        /// Any other parameter type is ignored, leaving the fields from any earlier call unchanged.
        /// </summary>
        void ExtractParameters(object parameter)
        {
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null)
                {
                    _isInEditMode = _parameter.IsInEditMode;
                    _rescheduleViaMocDetail = _parameter.RescheduleViaMocDetail;
                    _isPostponeWorkOrderViaMoc = _rescheduleViaMocDetail != null;
                }
            }
        }

        /// <summary>
        /// Each tab is created only when still null, so a repeated refresh reuses the existing
        /// tabs. The other-details and task tabs need a SelectedVessel; without one they stay null.
        /// </summary>
        void InitializeTabs()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new MOCDetailsTabViewModel(this.NavigationContext, _managementOfChangeDetail, 
                    _isPostponeWorkOrderViaMoc);
            }

            if (_otherDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _otherDetailsTab = new OtherDetailsTabViewModel(
                    NavigationContext,
                    _managementOfChangeDetail,
                    _parameter.SelectedVessel.Identifier,
                    _parameter.SelectedVessel.DisplayText)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsCopyOtherDetails = _parameter.IsCopyOtherDetails || _parameter.IsCopyMode               
                };
            }

            // The task tab gets the breakdown list loaded earlier, together with the source ModId
            // and status from the parameter.
            if (_taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _taskDetailsTab = new MOCTaskDetailsTabViewModel(
                    NavigationContext,
                    _parameter.SelectedVessel.Identifier,
                    _parameter.SelectedVessel.DisplayText,
                    _parameter.IsCopyTaskDetails || _parameter.IsCopyMode,
                    _taskBreakdownList,
                    _parameter.ModId,
                    _parameter.Status)
                {
                    ExternalChanges = RaiseCommandChanges,
                    ParentModId = _parameter.ModId, 
                    IsCopyTask = _parameter.IsCopyTaskDetails || _parameter.IsCopyMode,
                };
            }

            // The reschedule-jobs tab is appended after the three standard tabs, and only when a
            // reschedule detail was passed in.
            if (_items == null)
            {
                Items = new TabCollectionViewModel(
                    NavigationContext, true,
                    _detailsTab,
                    _otherDetailsTab,
                    _taskDetailsTab);

                if(_isPostponeWorkOrderViaMoc)
                {
                    Items.Add(new PmsRescheduleAssociateJobsTabViewModel(NavigationContext, _managementOfChangeDetail, _rescheduleViaMocDetail)
                                {
                                    ExternalChanges = RaiseCommandChanges
                                });
                }
            }
        }

        /// <summary>
        /// Copying loads the source record's tasks through GetMOCTasks; otherwise an existing ModId
        /// loads its breakdown through GetMOCTaskBreakdownList. With no ModId nothing is fetched,
        /// and a cancelled call leaves the list as it was.
        /// </summary>
        async Task GetMOCTaskBreakdownList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if ((_parameter.IsCopyMode || _parameter.IsCopyTaskDetails) && !string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    _taskBreakdownList = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTasks(_parameter.ModId, token);
                }
                else if (!string.IsNullOrWhiteSpace(_parameter.ModId))
                {
                    _taskBreakdownList = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(_parameter.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Adds a task for the work order being postponed, creating the list first when nothing
            // was loaded.
            if (_isPostponeWorkOrderViaMoc)
            {
                if (_taskBreakdownList == null)
                {
                    _taskBreakdownList = new List<MOCTaskBreakDownDetail>();
                }

                var task = new MOCTaskBreakDownDetail();
                task.TaskDescription = _rescheduleViaMocDetail.WorkOrderName;
                // The next sequence number is the largest non-blank TaskSequenceNumber, compared
                // as strings, converted to Int16 plus one; for example "1" and "2" give "3".
                task.TaskSequenceNumber = (Convert.ToInt16(_taskBreakdownList.Where(x => !String.IsNullOrWhiteSpace(x.TaskSequenceNumber))
                                                                          .Max(y => y.TaskSequenceNumber)) + 1).ToString();
                // The order sequence is derived from the largest TaskSequenceNumber among items
                // whose TaskOrderSequence is set, converted to decimal plus one.
                task.TaskOrderSequence = (Convert.ToDecimal(_taskBreakdownList.Where(x => x.TaskOrderSequence != null)
                                                                          .Max(y => y.TaskSequenceNumber)) + 1);

                // The task starts on the work order's next due date and is estimated to finish one
                // day later; without a due date both stay unset.
                if (_rescheduleViaMocDetail.NextDueDate.HasValue)
                {
                    task.StartDateTime = _rescheduleViaMocDetail.NextDueDate;
                    task.EstCompletionDateTime = _rescheduleViaMocDetail.NextDueDate.Value.AddDays(1);
                }

                task.StaffTypeId = MOCStaffType.InternalStaff.GetKeyValue();
                task.StaffType = MOCStaffType.InternalStaff.GetDescription();

                _taskBreakdownList.Add(task);
            }
        }

        /// <summary>
        /// Passes the dialog's parameter to every tab in the collection.
        /// </summary>
        void RefreshTabs()
        {
            if(_items != null)
            {
                _items.Refresh(_parameter);
            }
        }

        /// <summary>
        /// Opens the risk view for PreviousModId, the record this one was copied from, on the same
        /// vessel.
        /// </summary>
        void ViewRA()
        {
            VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfViewMapRisk(this.NavigationContext,
     new ManagementOfChangeParameter()
     {
         SelectedVessel = new UserMenuItem
         {
             Identifier = ManagementOfChangeDetail.VesselId,
             DisplayText = ManagementOfChangeDetail.VesselName,
         },
         ModId = ManagementOfChangeDetail.PreviousModId,
     });
        }

        bool CanViewRA()
        {
            return ManagementOfChangeDetail != null && ManagementOfChangeDetail.IsCopyRA;
        }

        /// <summary>
        /// Dirty state is cleared before closing.
        /// </summary>
        void Cancel()
        {
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// Starts a blank record for the selected vessel. The request date is cut to midnight, so
        /// 14:30 today becomes 00:00 today, and InitiatedBy follows IsVesselView.
        /// </summary>
        void CreateNewManagementOfChangeDetail()
        {
            DateTime now = DateTime.Now;

            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(NavigationContext, false)
            {
                IsAddMOC = true
            };

            ManagementOfChangeDetail.InitiatedBy = IsVesselView ? "VESSEL" : "OFFICE";
            ManagementOfChangeDetail.VesselId = _parameter.SelectedVessel.Identifier;
            ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
            ManagementOfChangeDetail.RequestDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
        }

        /// <summary>
        /// A null response (no ModId, a cancelled call, or a service returning nothing) falls
        /// through to a new blank record.
        /// </summary>
        async Task GetMocDetailsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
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
                    IsAddMOC = true
                };

                // The vessel name is always taken from the selected vessel, not from the loaded
                // record.
                ManagementOfChangeDetail.VesselName = _parameter.SelectedVessel.DisplayText;
                // When copying, the ModId and planned dates are cleared and the request date is
                // reset to today at midnight, so saving creates a new record; PreviousModId keeps
                // the source ModId.
                if (_isCopyMode)
                {
                    ManagementOfChangeDetail.ModId = null;
                    ManagementOfChangeDetail.ProposedStartDateTime = null;
                    ManagementOfChangeDetail.RequestDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    ManagementOfChangeDetail.EstimatedEndDateTime = null;
                    ManagementOfChangeDetail.PreviousModId = IsCopyMode ? _parameter.ModId : null;
                    _previousModId = IsCopyMode ? _parameter.ModId : null;
                }

                // Clears HemId on every mapped component whenever other details are copied or copy
                // mode is on.
                if ((_parameter.IsCopyOtherDetails || _isCopyMode) && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.ToList().ForEach(component => component.HemId = null);
                }

                // In copy mode without copying other details, Cleanup is called on the component
                // list.
                if (!_parameter.IsCopyOtherDetails && _parameter.IsCopyMode && ManagementOfChangeDetail.ComponentList != null && ManagementOfChangeDetail.ComponentList.Any())
                {
                    ManagementOfChangeDetail.ComponentList.Cleanup();
                }

                // Any partial-copy flag links the new record to the parameter's ParentModId and
                // clears its ModId.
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

            if(ManagementOfChangeDetail != null)
            {
                // For a postponement, the record is prefilled from the work order. The work
                // order's own component header is fetched only when that component is not already
                // in the list.
                if(_isPostponeWorkOrderViaMoc)
                {
                    SetRescheduleViaMocDetailInMoc();

                    if(ManagementOfChangeDetail.ComponentList != null &&
                        !ManagementOfChangeDetail.ComponentList.Any(x=> x.PtrId == _rescheduleViaMocDetail.ComponentId))
                    {
                        await GetRescheduleWorkOrderComponentDetail(_rescheduleViaMocDetail.ComponentId);
                    }
                }

                // The record's dirty baseline is marked before subscribing, so Save reflects later
                // edits only.
                ManagementOfChangeDetail.SetStartMarkDirty();
                ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Prefills the name, dates, PMS type, a fixed category id and the reason from the
        /// reschedule detail. The end date is one day after the next due date.
        /// </summary>
        void SetRescheduleViaMocDetailInMoc()
        {
            ManagementOfChangeDetail.NameOfChange = _rescheduleViaMocDetail.WorkOrderName;

            if (_rescheduleViaMocDetail.NextDueDate.HasValue)
            {
                ManagementOfChangeDetail.ProposedStartDateTime = _rescheduleViaMocDetail.NextDueDate;
                ManagementOfChangeDetail.EstimatedEndDateTime = _rescheduleViaMocDetail.NextDueDate.Value.AddDays(1);
            }

            ManagementOfChangeDetail.MoaIdType = MOCType.PMS.GetKeyValue();
            ManagementOfChangeDetail.CategoryId = "GLAS00000183";
            ManagementOfChangeDetail.ReasonForChange = _rescheduleViaMocDetail.ReasonForChange;

            // Each associated job adds its component once; a component whose PtrId is already
            // listed is skipped.
            if (_rescheduleViaMocDetail.AssociatedJobsToReschedule != null && _rescheduleViaMocDetail.AssociatedJobsToReschedule.Any())
            {
                if(ManagementOfChangeDetail.ComponentList == null)
                {
                    ManagementOfChangeDetail.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
                }
                
                _rescheduleViaMocDetail.AssociatedJobsToReschedule.ForEach(selectedWorkOrder =>
                {
                    if (!ManagementOfChangeDetail.ComponentList.Any(x => x.PtrId == selectedWorkOrder.ComponentId))
                    {
                        ManagementOfChangeDetail.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(
                            new HierarchyExplorerMappingDetail
                            {
                                PtrId = selectedWorkOrder.ComponentId,
                                ComponentName = selectedWorkOrder.ComponentName,
                                Position = selectedWorkOrder.ComponentPosition,
                                Maker = selectedWorkOrder.ComponentMaker,
                                Model = selectedWorkOrder.ComponentModel,
                                ClassCode = selectedWorkOrder.ComponentClassCode
                            }, NavigationContext));
                    }
                });
            }
        }

        /// <summary>
        /// Fetches the component header with CancellationToken.None, so the dialog's own token does
        /// not cancel it. A blank id or an empty response adds nothing.
        /// </summary>
        async Task GetRescheduleWorkOrderComponentDetail(string componentId)
        {
            ComponentSearchResponse componentDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(componentId, System.Threading.CancellationToken.None);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if(componentDetail != null)
            {
                ManagementOfChangeDetail.ComponentList.Add(new HierarchyExplorerMappingDetailViewModel(
                    new HierarchyExplorerMappingDetail
                    {
                        PtrId = componentDetail.ComponentId,
                        ComponentName = componentDetail.ComponentName,
                        Position = componentDetail.ComponentPosition,
                        Maker = componentDetail.MakerName,
                        Model = componentDetail.Model,
                        ClassCode = componentDetail.ComponentClassCode
                    }, NavigationContext));
            }
        }

        /// <summary>
        /// Replaces the record with the saved result. An Accepted record in normal mode asks
        /// whether to map a risk assessment now: Yes opens mapping, No alerts and broadcasts. In
        /// copy mode both answers open mapping, and only Yes copies the parent's risk assessment.
        /// Any other status alerts and broadcasts directly.
        /// </summary>
        void OnDocumentsUpload(ManagementOfChangeDetail result)
        {
            ClearAllIsDirty();
            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(result, NavigationContext, false)
            {
                IsAddMOC = true
            };

            if(ManagementOfChangeDetail.StatusId == MOCStatus.Accepted.GetKeyValue())
            {
                if(!IsCopyMode)
                {
                    VMService.DialogService
                    .Confirm("Management of change added successfully.\nMapping Risk Assessment is mandatory.\nClick on \"Yes\" If you would like to continue with the mapping now",
                     obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            CloseAfterSave();
                            CreateRA(ManagementOfChangeDetail, false);
                        }
                        else
                        {
                            CloseAfterSave();
                            AlertOnUI();
                            // Broadcasts the new ModId, with a token that depends on whether the
                            // record was edited or created.
                            Messenger.Default.Send(ManagementOfChangeDetail.ModId, _isInEditMode ? "ModIdStatusUpdated" : "ModIdCreated");
                        }
                    });
                }
                else
                {
                    VMService.DialogService
                    .Confirm("Management of change added successfully.\nDo you want to copy Mapped RA in current Change?",
                     obj => {
                         if (obj.HasValue && obj.Value)
                         {
                             CloseAfterSave();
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
        /// Runs only for a result with a ModId. Other-details attachments are uploaded under the
        /// MoaForMoc category, then the task tab saves its own documents against the same result.
        /// </summary>
        async Task SaveDocuments(ManagementOfChangeDetail result)
        {
            if (result != null && !string.IsNullOrWhiteSpace(result.ModId))
            {
                if (_otherDetailsTab != null && _otherDetailsTab.Attachments != null && _otherDetailsTab.Attachments.Any())
                {
                    AddIsBusy();
                    try
                    {
                        await _otherDetailsTab.Attachments.UploadAttachments(result.VesselId, result.ModId, DocumentCategory.MoaForMoc);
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

        /// <summary>
        /// The wording depends on whether an existing record was edited or a new one was created.
        /// </summary>
        void AlertOnUI()
        {
            if (_isInEditMode)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change updated successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change created successfully");
            }
        }

        /// <summary>
        /// The parameter shadows the property of the same name. The navigation parameter carries
        /// the saved ModId, the vessel and popupOrigin. With copyParent it also carries the source
        /// ModId as ParentModId and the copy flag, and mapping opens in the parent context before
        /// this dialog closes.
        /// </summary>
        void CreateRA(ManagementOfChangeDetailViewModel ManagementOfChangeDetail, bool copyParent)
        {
            if(ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.ModId))
            {
                var parameter = new ManagementOfChangeParameter() { SelectedVessel = new UserMenuItem()
                {
                    Identifier = ManagementOfChangeDetail.VesselId,
                    DisplayText = ManagementOfChangeDetail.VesselName,
                }, ModId = ManagementOfChangeDetail.ModId,
                
                popupOrigin = _isInEditMode ? "UpdateMOC" : "CreateMOC" };
                if (copyParent)
                {
                    parameter.ParentModId = IsCopyMode ? _parameter.ModId : null;
                    parameter.IsCopyMode = IsCopyMode;
                }

                VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeMapRisk(
                    NavigationContext.ParentNavigationContext, parameter);
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Any property change on the record re-queries the command states.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save is enabled only while the navigation context is dirty.
        /// </summary>
        bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Tab state is pushed into the record only after validation passes; SaveAsync is not
        /// awaited, so Save returns once the request starts.
        /// </summary>
        void Save()
        {
            if (Validate())
            {
                SetSave();
                SaveAsync();
            }
        }

        /// <summary>
        /// Each tab that exists writes its pending state before the record is sent.
        /// </summary>
        void SetSave()
        {
            if(_detailsTab != null)
            {
                _detailsTab.SetSave();
            }

            if(_otherDetailsTab != null)
            {
                _otherDetailsTab.SetSave();
            }

            if(_taskDetailsTab != null)
            {
                _taskDetailsTab.SetSave();
            }
        }

        /// <summary>
        /// A record without a ModId has its StatusId cleared before it is sent as new. The task
        /// list is copied from the task tab into the entity, and PreviousModId is kept only when
        /// IsCopyRA is set. The work-order reschedule runs only after a successful save. Documents
        /// and the post-save prompts follow once the busy state from the save is released.
        /// </summary>
        async Task SaveAsync()
        {
            AddIsBusy();
            UpdateResponse<ManagementOfChangeDetail> response = null;

            try
            {
                if (ManagementOfChangeDetail != null)
                {
                    if (ManagementOfChangeDetail.ModId == null)
                    {
                        ManagementOfChangeDetail.StatusId = null;
                    }

                    if (_taskDetailsTab != null && _managementOfChangeDetail.Entity != null)
                    {
                        _managementOfChangeDetail.Entity.TaskBreakdownList = _taskDetailsTab.GetTaskBreakdownList();
                    }

                    if (ManagementOfChangeDetail.Validate())
                    {
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();

                        ManagementOfChangeDetail.PreviousModId = ManagementOfChangeDetail.IsCopyRA ? _parameter.ModId : null;
                        response = await VMService.DataService.VesselMOCServiceCoreAPI.AddEditMOCDetail(ManagementOfChangeDetail.Entity, true, token);
                        if (response != null && response.Result != null)
                        {
                            await RescheduleWorkOrdersAsync(response.Result);
                        }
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
                await SaveDocuments(response.Result);
                RemoveIsBusy();
                OnDocumentsUpload(response.Result);
            }
        }

        /// <summary>
        /// Clears the dirty state on the record, on this context, on its parent context and on the
        /// view model itself.
        /// </summary>
        void ClearAllIsDirty()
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
        /// Takes the request from the reschedule-jobs tab (the last one found wins) and stamps it
        /// with the saved ModId, the proposed start date and the reason. The service is called only
        /// when both VesselId and MocId are present, and a true result shows a draft-saved alert.
        /// </summary>
        async Task RescheduleWorkOrdersAsync(ManagementOfChangeDetail mocEntity)
        {
            RescheduleWorkOrderViaMocDetail request = null;
            foreach(var item in Items)
            {
                if(item is PmsRescheduleAssociateJobsTabViewModel)
                {
                    var tabItem = item as PmsRescheduleAssociateJobsTabViewModel;
                    if(tabItem != null)
                    {
                        request = tabItem.SetSave();
                    }
                }
            }

            if(request != null && mocEntity != null)
            {
                request.MocId = mocEntity.ModId;
                request.NextDueDate = mocEntity.ProposedStartDate;
                request.ReasonForChange = mocEntity.ReasonForChange;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            try
            {
                if(request != null && !string.IsNullOrWhiteSpace(request.VesselId) && !string.IsNullOrWhiteSpace(request.MocId))
                {
                    response = await VMService.DataService.SSMarineWorkBasketAPI.RescheduleWorkOrderViaMoc(request, cancelToken);
                }
            }
            catch(OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if(response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Work Order Reschedule request saved in Draft mode.");
            }
        }

        /// <summary>
        /// Unsubscribes from the record before cleaning it, then cleans up the tab collection and
        /// each tab and drops the parameter and commands.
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

            if(_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            base.Cleanup();
        }
    }
}
