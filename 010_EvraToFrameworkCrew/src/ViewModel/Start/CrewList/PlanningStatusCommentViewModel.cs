/*
 * Collects a sub status and a reason when a crew member's planning status is changed, and hands
 * them back to the caller through a callback. RefreshAsync unpacks a parameter dictionary holding
 * the chosen status, crew name, planning detail entity, save callback and optional cancel
 * callback. It then sets the status short code and id, copies the service dates, loads the sub
 * status choices from master data and, unless the status is Swap, adds a rule that a sub status
 * must be picked. Save either writes the values onto the caller's planning detail, or, when opened
 * from the planning manager dashboard, builds a new CrewListDetail contract for the callback.
 * Close runs the cancel callback, and Cleanup drops the held state.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Model.Crew;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// PlanningStatusCommentViewModel
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class PlanningStatusCommentViewModel : BaseNavigationViewModel
    {
        #region private properties
        /// <summary>
        /// The crew list detail
        /// </summary>
        private CrewListDetailViewModel _crewListDetail;

        /// <summary>
        /// The crew list planning schedule detail
        /// </summary>
        private CrewListPlanningScheduleDetailViewModel _crewListPlanningScheduleDetail;

        /// <summary>
        /// The update planning details
        /// </summary>
        private Action<object> _updatePlanningDetails;

        /// <summary>
        /// The on dialog close
        /// </summary>
        private Action _onDialogClose;

        /// <summary>
        /// The released sub status
        /// </summary>
        private List<TableAttribute> _releasedSubStatus;

        /// <summary>
        /// The selected released sub status
        /// </summary>
        private TableAttribute _selectedReleasedSubStatus;

        /// <summary>
        /// The service start date
        /// </summary>
        private DateTime? _serviceStartDate;
        /// <summary>
        /// The service end date
        /// </summary>
        private DateTime? _serviceEndDate;

        /// <summary>
        /// The selected status
        /// </summary>
        private CrewPlanningStatus? _selectedStatus = null;

        /// <summary>
        /// The is sub status mandatory
        /// </summary>
        private bool _isSubStatusMandatory = true;

        /// <summary>
        /// The is planning status cancelled from planning manager dashboard
        /// </summary>
        private bool _isPlanningStatusCancelledFromPMDashboard = false;

        /// <summary>
        /// The is substatus drop down enable
        /// </summary>
        private bool _isSubstatusDropDownEnable;
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the crew list detail.
        /// </summary>
        /// <value>The crew list detail.</value>
        public CrewListDetailViewModel CrewListDetail
        {
            get
            {
                return this._crewListDetail;
            }

            set
            {
                // Set assigns the field and raises the change notification only when the new value
                // differs from the stored one.
                this.Set(() => this.CrewListDetail, ref this._crewListDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets the released sub status.
        /// </summary>
        /// <value>The released sub status.</value>
        public List<TableAttribute> ReleasedSubStatus
        {
            get
            {
                return this._releasedSubStatus;
            }

            set
            {
                this.Set(() => this.ReleasedSubStatus, ref this._releasedSubStatus, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected released sub status.
        /// </summary>
        /// <value>The selected released sub status.</value>
        public TableAttribute SelectedReleasedSubStatus
        {
            get
            {
                return this._selectedReleasedSubStatus;
            }

            set
            {
                this.Set(() => this.SelectedReleasedSubStatus, ref this._selectedReleasedSubStatus, value);
            }
        }

        /// <summary>
        /// Gets or sets the service start date.
        /// </summary>
        /// <value>The service start date.</value>
        public DateTime? ServiceStartDate
        {
            get
            {
                return this._serviceStartDate;
            }

            set
            {
                this.Set(() => this.ServiceStartDate, ref this._serviceStartDate, value);
            }
        }

        /// <summary>
        /// Gets or sets the service end date.
        /// </summary>
        /// <value>The service end date.</value>
        public DateTime? ServiceEndDate
        {
            get
            {
                return this._serviceEndDate;
            }

            set
            {
                this.Set(() => this.ServiceEndDate, ref this._serviceEndDate, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sub status mandatory.
        /// </summary>
        /// <value><c>true</c> if this instance is sub status mandatory; otherwise, <c>false</c>.</value>
        public bool IsSubStatusMandatory
        {
            get
            {
                return this._isSubStatusMandatory;
            }

            set
            {
                // Defaults to true; RefreshAsync turns it off only for the Swap status, and it
                // decides whether the non-null sub status rule is added.
                this.Set(() => this.IsSubStatusMandatory, ref this._isSubStatusMandatory, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is substatus drop down enable.
        /// </summary>
        /// <value><c>true</c> if this instance is substatus drop down enable; otherwise, <c>false</c>.</value>
        public bool IsSubstatusDropDownEnable
        {
            get
            {
                return this._isSubstatusDropDownEnable;
            }

            set
            {
                // Set by GetReleasedSubStatus: true only when the master data lookup returned at
                // least one row.
                this.Set(() => this.IsSubstatusDropDownEnable, ref this._isSubstatusDropDownEnable, value);
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public RelayCommand SaveCommand
        {
            get
            {
                 // Created lazily on the first get and cached; since CanSave always returns true
                 // the command is always enabled, and the real check happens inside Save through
                 // Validate.
                 return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        /// <summary>
        /// The save command.
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningStatusCommentViewModel"/> class.
        /// </summary>
        public PlanningStatusCommentViewModel() : base("Reason", "Reason") 
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter</param>
        /// <returns>
        /// A System.Threading.Tasks.Task representing the asynchronous operation.
        /// </returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A fresh detail is built on every refresh, even when parameter is null, in which case
            // nothing else runs and the dialog shows an empty detail.
            this.CrewListDetail = new CrewListDetailViewModel(this.NavigationContext, false);
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding the keys
                // "SelectedStatus", "onBoardCrewName", "Entity" and "Action"; the indexer throws
                // KeyNotFoundException when one of them is missing.
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                // The as-cast yields null when the value is missing or of another type, so all the
                // status branches below are skipped and the master data falls back to the released
                // sub status table.
                this._selectedStatus = parameterDictionary["SelectedStatus"] as CrewPlanningStatus?;
                this.CrewListDetail.CrewFullName = parameterDictionary["onBoardCrewName"] as string;
                this.CrewListDetail.PlanningStatusDescription = this._selectedStatus.HasValue ? this._selectedStatus.Value.ToString() : null;
                this._crewListPlanningScheduleDetail = parameterDictionary["Entity"] as CrewListPlanningScheduleDetailViewModel;
                this._updatePlanningDetails = parameterDictionary["Action"] as Action<object>;
                // The cancel callback is optional; without the key _onDialogClose stays null and
                // Close only runs the base close.
                this._onDialogClose = parameterDictionary.ContainsKey("ActionOnCancel") ? parameterDictionary["ActionOnCancel"] as Action : null;

                // Dashboard case: no Entity was passed, the source string equals
                // "PlanningManagerDashboard" and a GanttViewCrewDetails sits under the cancelled
                // key. A planning detail is then built from that Gantt entity so service dates can
                // be read, and the flag switches Save to the contract path.
                if (this._crewListPlanningScheduleDetail == null && parameterDictionary.ContainsKey("PlannigStatusCancelledReasonSource")
                    && string.Equals(parameterDictionary["PlannigStatusCancelledReasonSource"] as string, "PlanningManagerDashboard")
                    && parameterDictionary.ContainsKey("CancelledPlannigStatusGanttViewEntity") && parameterDictionary["CancelledPlannigStatusGanttViewEntity"] is GanttViewCrewDetails)
                {
                    this._isPlanningStatusCancelledFromPMDashboard = true;
                    GanttViewCrewDetails ganttViewEntity = parameterDictionary["CancelledPlannigStatusGanttViewEntity"] as GanttViewCrewDetails;
                    // SelectedPlanningStatusId gets the key value of the chosen status, or null
                    // when no status was passed.
                    this._crewListPlanningScheduleDetail = new CrewListPlanningScheduleDetailViewModel(ganttViewEntity.CrewId,
                                                                                  ganttViewEntity, this.NavigationContext, false, null)
                    {
                        SelectedPlanningStatusId = this._selectedStatus.HasValue ? EnumsHelper.GetKeyValue(this._selectedStatus.Value) : null,
                    };
                }

                // set CrewListDetail.PlanningStatusId and sortcode value 
                if (this._selectedStatus.HasValue && this._selectedStatus.Value == CrewPlanningStatus.RejoinReleased)
                {
                    // For each of the four handled statuses the short code comes from the enum
                    // description and the id from its key value; any other status leaves both
                    // unset on the fresh detail.
                    this.CrewListDetail.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.RejoinReleased);
                    this.CrewListDetail.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.RejoinReleased);
                }
                else if (this._selectedStatus.HasValue && this._selectedStatus.Value == CrewPlanningStatus.SignOnReleased)
                {
                    this.CrewListDetail.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.SignOnReleased);
                    this.CrewListDetail.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnReleased);
                }
                else if (this._selectedStatus.HasValue && this._selectedStatus.Value == CrewPlanningStatus.Cancelled)
                {
                    this.CrewListDetail.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Cancelled);
                    this.CrewListDetail.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Cancelled);
                }
                else if (this._selectedStatus.HasValue && this._selectedStatus.Value == CrewPlanningStatus.Swap)
                {
                    // Swap makes the sub status optional, so no validation rule is added;
                    // GetReleasedSubStatus also reads a different table for it.
                    this.IsSubStatusMandatory = false;
                    this.CrewListDetail.PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Swap);
                    this.CrewListDetail.PlanningStatusId = EnumsHelper.GetKeyValue(CrewPlanningStatus.Swap);
                }

                // The null-conditional chain leaves both dates null when there is no planning
                // detail or it has no entity.
                this.ServiceStartDate = this._crewListPlanningScheduleDetail?.Entity?.CrewSignOn;
                this.ServiceEndDate = this._crewListPlanningScheduleDetail?.Entity?.CrewDueRelief;

                // The choices are awaited before the rule is added, so the dropdown list is in
                // place before any validation runs.
                await this.GetReleasedSubStatus();
                if (this.IsSubStatusMandatory)
                {
                    this.AddValidations();
                }

                // Called only after every field of the detail has been filled in for this refresh.
                this.CrewListDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Adds the validations.
        /// </summary>
        private void AddValidations()
        {
            // The rule returns an empty string when a sub status is chosen and the message when it
            // is null; Save proceeds only when Validate passes.
            this.AddPropertyValidation(() => this.SelectedReleasedSubStatus, () =>
            {
                var error = string.Empty;
                if (this.SelectedReleasedSubStatus == null)
                {
                    error = "Please select a sub status.";
                }

                return error;
            });
        }

        /// <summary>
        /// Gets the released sub status.
        /// </summary>
        private async Task GetReleasedSubStatus()
        {
            // Swap reads the CrewReleasingStatus table; every other status, including none, reads
            // CrewReleasedSubStatus.
            var tableName = this._selectedStatus.HasValue && this._selectedStatus.Value == CrewPlanningStatus.Swap
                ? EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewReleasingStatus)
                : EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewReleasedSubStatus);
            var masterDataDetails = new List<TableAttribute>();

            // The previous cancellation token is released and a new one created for this lookup.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // The busy mark is removed in finally, so it is cleared on success, on cancellation
            // and on any other exception, which still propagates.
            this.AddIsBusy();
            try
            {
                masterDataDetails = await this.VMService.DataService.SSSharedAPI.GetTableAttributesByName(tableName, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (masterDataDetails != null && masterDataDetails.Any())
            {
                // Results are sorted by description, so rows "Medical", "Family", "Contract" are
                // shown as Contract, Family, Medical; a null or empty result leaves
                // ReleasedSubStatus unchanged, null on the first load.
                this.ReleasedSubStatus = masterDataDetails.OrderBy(x => x.AttributeDescription).ToList();
                this.IsSubstatusDropDownEnable = true;
            }
            else
            {
                this.IsSubstatusDropDownEnable = false;
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // Nothing is written or closed when validation fails; when no callback was passed, a
            // valid save still closes the dialog.
            if (this.Validate() && this.CrewListDetail != null)
            {
                if (this._updatePlanningDetails != null)
                {
                    // Normal path: the caller's planning detail is changed in place, including its
                    // Entity.Reason, and the same object is handed back, so its Entity must not be
                    // null here.
                    if (!this._isPlanningStatusCancelledFromPMDashboard)
                    {
                        this._crewListPlanningScheduleDetail.SelectedPlanningStatusId = this.CrewListDetail.PlanningStatusId;
                        this._crewListPlanningScheduleDetail.SelectedPlanningSubStatus = this.SelectedReleasedSubStatus != null ? this.SelectedReleasedSubStatus.AttributeDescription : null;
                        this._crewListPlanningScheduleDetail.PlanningSubStatusReason = this.CrewListDetail.Reason;
                        this._crewListPlanningScheduleDetail.Entity.Reason = this.CrewListDetail.Reason;
                        this._updatePlanningDetails(this._crewListPlanningScheduleDetail);
                    }
                    else
                    {
                        // Dashboard path: the planning detail built in RefreshAsync is left
                        // untouched, and the callback gets a new contract carrying the sub status,
                        // reason and status id.
                        this._updatePlanningDetails(new EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail
                        {
                            SubStatus = this.SelectedReleasedSubStatus != null ? this.SelectedReleasedSubStatus.AttributeDescription : null,
                            Reason = this.CrewListDetail.Reason,
                            PlanningStatusId = this.CrewListDetail.PlanningStatusId,
                        });
                    }
                }

                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Check Execute.
        /// </summary>
        /// <returns>
        /// True if Save function Execute.
        /// </returns>
        private bool CanSave()
        {
            // Always true, so the save button never greys out.
            return true;
        }

        /// <summary>
        /// Customised Close method
        /// </summary>
        public override void Close()
        {
            // The cancel callback runs on every Close, before the base close.
            if (this._onDialogClose != null)
            {
                this._onDialogClose();
            }

            base.Close();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this._crewListDetail != null)
            {
                this._crewListDetail.Cleanup();
                this._crewListDetail = null;
            }

            if (this._releasedSubStatus != null)
            {
                this._releasedSubStatus.Clear();
                this._releasedSubStatus = null;
            }

            this._selectedReleasedSubStatus = null;

            // The planning detail is not cleaned up here, because in the normal path it is the
            // caller's object; only its entity's dirty state is cleared.
            if (this._crewListPlanningScheduleDetail != null && this._crewListPlanningScheduleDetail.Entity != null)
            {
                this._crewListPlanningScheduleDetail.Entity.ClearIsDirty();
            }

            this._updatePlanningDetails = null;
            this._onDialogClose = null;
            // Nulling the cached command means a later SaveCommand get builds a new one.
            this._saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
