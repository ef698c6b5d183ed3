/*
 * Wraps a CrewListDetail entity as one crew list row: it tears down the row's commands, child view
 * models, lists, event subscribers and messenger registration, and it exposes the entity's fields
 * as bindable properties. Every getter reads through Entity and falls back to null, zero or false
 * when no entity is attached. Every setter writes only when an entity is attached and marks the
 * wrapper dirty only when the stored value really differs, but it raises PropertyChanged whether
 * or not the value changed. The sign-on and due-relief setters also run change hooks, and FromDate
 * and ToDate expose those two dates read-only. After Cleanup the row's commands, lists and
 * subscribers are gone, so no command- or list-based member should be used on the row afterwards.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public partial class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>, IDragData
    {
        #region Public Overrides

        /// <summary>
        /// Releases what the row holds, in this order: command backing fields are set to null,
        /// owned child view models get their own Cleanup, lists are emptied, and every subscriber
        /// is removed from the row's events. The messenger registration is removed next, and the
        /// base class cleans up last, after this class has released its own members. Because every
        /// block is guarded by a null check, a second call skips work that is already done.
        /// </summary>
        public override void Cleanup()
        {
            GetClone = null;

            // Setting each command backing field to null breaks the link from the row to its
            // command objects and to anything those commands capture.
            _showTorvalixApproverDetailsCommand = null;
            _planRelieverCommand = null;
            _onIsCrewSelectedChanged = null;
            _showPlannedRecordsCommand = null;
            _navigateToContractCommand = null;
            _showOnboardTravelStatusCommand = null;
            _showRelieverTravelStatusCommand = null;
            _saveRelieverNotesCommand = null;
            _editRelieverNotesCommand = null;
            // Each approver runs its own Cleanup before the list reference is dropped, so the
            // child view models release their state instead of staying live.
            if (TorvalixJobApprovers != null)
            {
                TorvalixJobApprovers.ForEach(x => x.Cleanup());
                TorvalixJobApprovers = null;
            }
            // The list is emptied before the reference is released, so any other holder of the
            // same instance also sees it empty.
            if (_crewPlanningDetailList != null)
            {
                _crewPlanningDetailList.Clear();
                _crewPlanningDetailList = null;
            }
            if (_crewTasksList != null)
            {
                _crewTasksList.Clear();
                _crewTasksList = null;
            }
            // CrewMobileDetails is a child wrapper with its own Cleanup, so it is cleaned up
            // rather than just dropped.
            if (CrewMobileDetails != null)
            {
                CrewMobileDetails.Cleanup();
                CrewMobileDetails = null;
            }
            // Each handler is removed one by one and the field is then set to null, so every
            // subscriber is detached even when several are attached. Removing handlers inside the
            // loop works because GetInvocationList returns an array snapshot of the delegates, not
            // a live view of the event.
            if (IsCrewLineupAttachmentPopupOpenChanged != null)
            {
                foreach (Action<CrewListDetailViewModel, bool> att in IsCrewLineupAttachmentPopupOpenChanged.GetInvocationList())
                {
                    IsCrewLineupAttachmentPopupOpenChanged -= att;
                }
                IsCrewLineupAttachmentPopupOpenChanged = null;
            }
            // The preview list is cleaned up through its own Cleanup method, unlike the planning
            // detail and task lists above, which are only cleared.
            if (_crewPlanningPreviewList != null)
            {
                _crewPlanningPreviewList.Cleanup();
                _crewPlanningPreviewList = null;
            }
            // The budgeted nationality values and the travel type are dropped without any cleanup
            // call of their own.
            NationaityTypeBudgeted = null;
            NationalitySubTypeBudgeted = null;
            CrewTravelType = null;
            _showCrewTasksCommand = null;
            ExternalChanges = null;
            _createWagesContractCommand = null;
            _closeEndorsedDetailsCommand = null;
            _closePlanningDetailCommand = null;
            _navigateToLineupTabCommand = null;
            _openLOIStatusCommand = null;
            _navigateOffsignerToLineupTabCommand = null;
            if (OpenLOIStatus != null)
            {
                OpenLOIStatus = null;
            }
            // Uses the same snapshot-and-remove pattern as the attachment popup event, here for
            // the reliever notes save request, whose handlers take two strings.
            if (OnSaveRelieverNotesRequested != null)
            {
                foreach (Action<string, string> handler in OnSaveRelieverNotesRequested.GetInvocationList())
                {
                    OnSaveRelieverNotesRequested -= handler;
                }
                OnSaveRelieverNotesRequested = null;
            }
            // MVVM Light removes only the registration that matches this recipient, message type,
            // token string and handler. If the registration was made with a different token or
            // handler, this call leaves it in place and the row stays subscribed to
            // contract-detail refreshes.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<CrewContractDetailMain>(
                this,
                "LineupCrewContractDetailsRefeshToken",
                OnLineUpCrewContractDetailsUpdated);
            base.Cleanup();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// All editable properties below follow this pattern. Without an entity the getter returns
        /// null and the setter does nothing. With an entity the setter writes and marks dirty only
        /// on a real change, but it raises PropertyChanged in every case. For example, assigning
        /// the same identifier twice marks the row dirty once but notifies twice.
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity == null ? null : Entity.AssignmentNotificationId; }
            set
            {
                // When no entity is attached, the assignment is lost: no dirty mark, no
                // notification, and a later read still returns null.
                if (Entity != null)
                {
                    // The unqualified Equals is the static object.Equals, which accepts null on
                    // either side. For strings it compares content, so assigning an equal but
                    // separate string instance does not count as a change.
                    if (!Equals(Entity.AssignmentNotificationId, value))
                    {
                        Entity.AssignmentNotificationId = value;
                        AddConditionalIsDirty();
                    }

                    // The notification is outside the change check, so bindings refresh even when
                    // the assignment changes nothing. Moving it inside the check would stop that
                    // refresh.
                    RaisePropertyChanged(() => AssignmentNotificationId);
                }
            }
        }

        /// <summary>
        /// This is a value-type counter, so a row with no entity reads as 0 and looks the same as
        /// an entity whose count is zero.
        /// </summary>
        public int BerthPlannedRecords
        {
            get { return Entity == null ? 0 : Entity.BerthPlannedRecords; }
            set
            {
                if (Entity != null)
                {
                    // Both sides are boxed ints, so the values are compared as numbers. Assigning
                    // 3 over 3 changes nothing, while assigning 4 over 3 writes the value and adds
                    // the dirty mark.
                    if (!Equals(Entity.BerthPlannedRecords, value))
                    {
                        Entity.BerthPlannedRecords = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => BerthPlannedRecords);
                }
            }
        }

        /// <summary>
        /// The code and its description are separate entity fields. Setting BerthType leaves
        /// BerthTypeDescription as it was, and each setter raises only its own notification.
        /// </summary>
        public string BerthType
        {
            get { return Entity == null ? null : Entity.BerthType; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.BerthType, value))
                    {
                        Entity.BerthType = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => BerthType);
                }
            }
        }

        public string BerthTypeDescription
        {
            get { return Entity == null ? null : Entity.BerthTypeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.BerthTypeDescription, value))
                    {
                        Entity.BerthTypeDescription = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => BerthTypeDescription);
                }
            }
        }

        /// <summary>
        /// There is no range check, so a negative count is stored as given and marks the row dirty
        /// like any other change.
        /// </summary>
        public int CompletedTaskCount
        {
            get { return Entity == null ? 0 : Entity.CompletedTaskCount; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CompletedTaskCount, value))
                    {
                        Entity.CompletedTaskCount = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CompletedTaskCount);
                }
            }
        }

        /// <summary>
        /// The explicit (int?)null cast gives both branches of the conditional the same nullable
        /// type. A missing entity and an entity with no contract days both read as null.
        /// </summary>
        public int? ContractDays
        {
            get { return Entity == null ? (int?)null : Entity.ContractDays; }
            set
            {
                if (Entity != null)
                {
                    // Nullable values are compared through object.Equals. Null against null counts
                    // as unchanged, while null against 0 counts as a change and marks the row
                    // dirty.
                    if (!Equals(Entity.ContractDays, value))
                    {
                        Entity.ContractDays = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ContractDays);
                }
            }
        }

        /// <summary>
        /// This setter updates only the unit string and raises only this property's notification.
        /// ContractDays is not touched or re-notified.
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity == null ? null : Entity.ContractLengthUnits; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ContractLengthUnits, value))
                    {
                        Entity.ContractLengthUnits = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ContractLengthUnits);
                }
            }
        }

        /// <summary>
        /// The three cost-centre fields (code, description, identifier) are written independently.
        /// Keeping them consistent with each other is up to whoever assigns them.
        /// </summary>
        public string CostCentre
        {
            get { return Entity == null ? null : Entity.CostCentre; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CostCentre, value))
                    {
                        Entity.CostCentre = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CostCentre);
                }
            }
        }

        public string CostCentreDesc
        {
            get { return Entity == null ? null : Entity.CostCentreDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CostCentreDesc, value))
                    {
                        Entity.CostCentreDesc = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CostCentreDesc);
                }
            }
        }

        public string CostCentreId
        {
            get { return Entity == null ? null : Entity.CostCentreId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CostCentreId, value))
                    {
                        Entity.CostCentreId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CostCentreId);
                }
            }
        }

        public string CrewContractDetailId
        {
            get { return Entity == null ? null : Entity.CrewContractDetailId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewContractDetailId, value))
                    {
                        Entity.CrewContractDetailId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewContractDetailId);
                }
            }
        }

        /// <summary>
        /// The status identifier is stored as given. No lookup or validation takes place here, and
        /// only this property is notified.
        /// </summary>
        public string CrewContractStatusId
        {
            get { return Entity == null ? null : Entity.CrewContractStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewContractStatusId, value))
                    {
                        Entity.CrewContractStatusId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewContractStatusId);
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, a real change also runs OnCrewDueReliefChanged. The hook runs
        /// after the entity holds the new date and the dirty mark is added, but before
        /// PropertyChanged for CrewDueRelief is raised.
        /// </summary>
        public DateTime? CrewDueRelief
        {
            get { return Entity == null ? (DateTime?)null : Entity.CrewDueRelief; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewDueRelief, value))
                    {
                        Entity.CrewDueRelief = value;
                        AddConditionalIsDirty();
                        // The hook is inside the change check, so it never fires on a no-op
                        // assignment or when Entity is null.
                        OnCrewDueReliefChanged();
                    }

                    RaisePropertyChanged(() => CrewDueRelief);
                }
            }
        }

        /// <summary>
        /// First and last names are separate fields, so changing one raises no notification for the
        /// other.
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity == null ? null : Entity.CrewFirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewFirstName, value))
                    {
                        Entity.CrewFirstName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        public string CrewId
        {
            get { return Entity == null ? null : Entity.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public string CrewLastName
        {
            get { return Entity == null ? null : Entity.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewLastName, value))
                    {
                        Entity.CrewLastName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        public string CrewRequirementId
        {
            get { return Entity == null ? null : Entity.CrewRequirementId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewRequirementId, value))
                    {
                        Entity.CrewRequirementId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewRequirementId);
                }
            }
        }

        /// <summary>
        /// The requirement status is a raw nullable int. No mapping to named values happens here,
        /// so any number, including negatives, is stored.
        /// </summary>
        public int? CrewRequirementStatus
        {
            get { return Entity == null ? (int?)null : Entity.CrewRequirementStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewRequirementStatus, value))
                    {
                        Entity.CrewRequirementStatus = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewRequirementStatus);
                }
            }
        }

        public string CrewServiceId
        {
            get { return Entity == null ? null : Entity.CrewServiceId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CrewServiceId, value))
                    {
                        Entity.CrewServiceId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CrewServiceId);
                }
            }
        }

        /// <summary>
        /// Mirrors CrewDueRelief: a real change writes the date, adds the dirty mark, runs
        /// OnCrewSignOnChanged, and then notifies.
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity == null ? (DateTime?)null : Entity.CrewSignOn; }
            set
            {
                if (Entity != null)
                {
                    // DateTime values compare equal when they have the same ticks. Picking the
                    // same date and time again runs no hook, while a different time on the same
                    // day counts as a change.
                    if (!Equals(Entity.CrewSignOn, value))
                    {
                        Entity.CrewSignOn = value;
                        AddConditionalIsDirty();
                        OnCrewSignOnChanged();
                    }

                    RaisePropertyChanged(() => CrewSignOn);
                }
            }
        }

        /// <summary>
        /// The start of the row's service period, as the crew list's consolidated reports read
        /// it: the crew member's sign-on date.
        /// </summary>
        public DateTime? FromDate
        {
            // Reads through CrewSignOn, so it is null when Entity is null and always reflects the
            // current sign-on date. It has no setter and no notification of its own in this code.
            get { return CrewSignOn; }
        }

        /// <summary>
        /// The end of the row's service period: the crew member's due relief date.
        /// </summary>
        public DateTime? ToDate
        {
            // Tied to CrewDueRelief in the same way. A row with a sign-on date but no due relief
            // gives a FromDate with a null ToDate, and consumers must handle a period that has a
            // start but no end.
            get { return CrewDueRelief; }
        }

        public string DepartmentName
        {
            get { return Entity == null ? null : Entity.DepartmentName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.DepartmentName, value))
                    {
                        Entity.DepartmentName = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => DepartmentName);
                }
            }
        }

        /// <summary>
        /// Extension and ExtensionUnit are independent. Setting Extension to 2 neither sets nor
        /// checks ExtensionUnit, and clearing Extension to null leaves the unit string in place.
        /// </summary>
        public int? Extension
        {
            get { return Entity == null ? (int?)null : Entity.Extension; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.Extension, value))
                    {
                        Entity.Extension = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Extension);
                }
            }
        }

        public string ExtensionUnit
        {
            get { return Entity == null ? null : Entity.ExtensionUnit; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ExtensionUnit, value))
                    {
                        Entity.ExtensionUnit = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ExtensionUnit);
                }
            }
        }

        /// <summary>
        /// This is a non-nullable flag, so a row with no entity reads as false, the same as an
        /// entity whose flag is false.
        /// </summary>
        public bool IsBerthDeleted
        {
            get { return Entity == null ? false : Entity.IsBerthDeleted; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsBerthDeleted, value))
                    {
                        Entity.IsBerthDeleted = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsBerthDeleted);
                }
            }
        }

        public bool IsBerthExpired
        {
            get { return Entity == null ? false : Entity.IsBerthExpired; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsBerthExpired, value))
                    {
                        Entity.IsBerthExpired = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsBerthExpired);
                }
            }
        }

        public bool IsBerthPlanTPA
        {
            get { return Entity == null ? false : Entity.IsBerthPlanTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsBerthPlanTPA, value))
                    {
                        Entity.IsBerthPlanTPA = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsBerthPlanTPA);
                }
            }
        }

        /// <summary>
        /// This three-state flag reads null both when the entity holds null and when no entity is
        /// attached, so null alone cannot tell the two cases apart.
        /// </summary>
        public bool? IsLOCMismatch
        {
            get { return Entity == null ? (bool?)null : Entity.IsLOCMismatch; }
            set
            {
                if (Entity != null)
                {
                    // Moving from null to false counts as a change and marks the row dirty,
                    // because object.Equals treats null and false as different.
                    if (!Equals(Entity.IsLOCMismatch, value))
                    {
                        Entity.IsLOCMismatch = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsLOCMismatch);
                }
            }
        }

        public bool IsOfficer
        {
            get { return Entity == null ? false : Entity.IsOfficer; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOfficer, value))
                    {
                        Entity.IsOfficer = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOfficer);
                }
            }
        }

        /// <summary>
        /// Onboard and reliever flags come in parallel pairs (contract expired, flight detail, TPA,
        /// permanent contract). Each flag in a pair is stored and notified on its own, and setting
        /// one never touches the other.
        /// </summary>
        public bool IsOnboardCrewContractExpired
        {
            get { return Entity == null ? false : Entity.IsOnboardCrewContractExpired; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewContractExpired, value))
                    {
                        Entity.IsOnboardCrewContractExpired = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnboardCrewContractExpired);
                }
            }
        }

        /// <summary>
        /// This nullable flight-detail flag reads null without an entity, so bindings see null
        /// rather than false for an unattached row.
        /// </summary>
        public bool? IsOnboardCrewHasFlightDetail
        {
            get { return Entity == null ? (bool?)null : Entity.IsOnboardCrewHasFlightDetail; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewHasFlightDetail, value))
                    {
                        Entity.IsOnboardCrewHasFlightDetail = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnboardCrewHasFlightDetail);
                }
            }
        }

        /// <summary>
        /// This is a plain bool that reads false without an entity, while IsOnboardCrewTpacrew
        /// below is nullable and reads null. The setters do not keep the two in agreement.
        /// </summary>
        public bool IsOnboardCrewTPA
        {
            get { return Entity == null ? false : Entity.IsOnboardCrewTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewTPA, value))
                    {
                        Entity.IsOnboardCrewTPA = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnboardCrewTPA);
                }
            }
        }

        public bool? IsOnboardCrewTpacrew
        {
            get { return Entity == null ? (bool?)null : Entity.IsOnboardCrewTpacrew; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnboardCrewTpacrew, value))
                    {
                        Entity.IsOnboardCrewTpacrew = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnboardCrewTpacrew);
                }
            }
        }

        /// <summary>
        /// This is the onboard counterpart of IsLOCMismatch, with the same null handling. Setting
        /// either one leaves the other unchanged.
        /// </summary>
        public bool? IsOnBoardLOCMismatch
        {
            get { return Entity == null ? (bool?)null : Entity.IsOnBoardLOCMismatch; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnBoardLOCMismatch, value))
                    {
                        Entity.IsOnBoardLOCMismatch = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnBoardLOCMismatch);
                }
            }
        }

        public bool IsOnBoardPermanentContract
        {
            get { return Entity == null ? false : Entity.IsOnBoardPermanentContract; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsOnBoardPermanentContract, value))
                    {
                        Entity.IsOnBoardPermanentContract = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsOnBoardPermanentContract);
                }
            }
        }

        /// <summary>
        /// The flag is stored on the entity, so changing it marks the row dirty even though it
        /// describes where the planned record came from.
        /// </summary>
        public bool IsPlannedRecordFromEndorsedCandidates
        {
            get { return Entity == null ? false : Entity.IsPlannedRecordFromEndorsedCandidates; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsPlannedRecordFromEndorsedCandidates, value))
                    {
                        Entity.IsPlannedRecordFromEndorsedCandidates = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsPlannedRecordFromEndorsedCandidates);
                }
            }
        }

        public bool IsRecruitmentRequirementCritical
        {
            get { return Entity == null ? false : Entity.IsRecruitmentRequirementCritical; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRecruitmentRequirementCritical, value))
                    {
                        Entity.IsRecruitmentRequirementCritical = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRecruitmentRequirementCritical);
                }
            }
        }

        /// <summary>
        /// Like its onboard counterpart, this reads false when no entity is attached, so an
        /// unattached row never appears to have an expired reliever contract.
        /// </summary>
        public bool IsRelieverCrewContractExpired
        {
            get { return Entity == null ? false : Entity.IsRelieverCrewContractExpired; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverCrewContractExpired, value))
                    {
                        Entity.IsRelieverCrewContractExpired = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverCrewContractExpired);
                }
            }
        }

        public bool? IsRelieverCrewHasFlightDetail
        {
            get { return Entity == null ? (bool?)null : Entity.IsRelieverCrewHasFlightDetail; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverCrewHasFlightDetail, value))
                    {
                        Entity.IsRelieverCrewHasFlightDetail = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverCrewHasFlightDetail);
                }
            }
        }

        public bool? IsRelieverCrewTpacrew
        {
            get { return Entity == null ? (bool?)null : Entity.IsRelieverCrewTpacrew; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverCrewTpacrew, value))
                    {
                        Entity.IsRelieverCrewTpacrew = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverCrewTpacrew);
                }
            }
        }

        /// <summary>
        /// This flag is written independently of the reliever fields. Setting it to true does not
        /// clear or change any reliever flag in this code.
        /// </summary>
        public bool IsRelieverNotRequired
        {
            get { return Entity == null ? false : Entity.IsRelieverNotRequired; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverNotRequired, value))
                    {
                        Entity.IsRelieverNotRequired = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverNotRequired);
                }
            }
        }

        public bool IsRelieverPermanentContract
        {
            get { return Entity == null ? false : Entity.IsRelieverPermanentContract; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverPermanentContract, value))
                    {
                        Entity.IsRelieverPermanentContract = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverPermanentContract);
                }
            }
        }

        public bool IsRelieverTPA
        {
            get { return Entity == null ? false : Entity.IsRelieverTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverTPA, value))
                    {
                        Entity.IsRelieverTPA = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverTPA);
                }
            }
        }

        /// <summary>
        /// A true value here is only a stored flag. Nothing in this setter checks or assigns an
        /// actual wage scale.
        /// </summary>
        public bool IsRelieverWageScaleAssigned
        {
            get { return Entity == null ? false : Entity.IsRelieverWageScaleAssigned; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsRelieverWageScaleAssigned, value))
                    {
                        Entity.IsRelieverWageScaleAssigned = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsRelieverWageScaleAssigned);
                }
            }
        }

        /// <summary>
        /// This access flag lives on the entity like the data fields, so changing it marks the row
        /// dirty just as a data edit would.
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            get { return Entity == null ? false : Entity.IsUserHavePlanningCellAccess; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsUserHavePlanningCellAccess, value))
                    {
                        Entity.IsUserHavePlanningCellAccess = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                }
            }
        }

        /// <summary>
        /// The user TPA flag is stored per row, so two rows can hold different values, and each
        /// setter call affects only this row's entity.
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity == null ? false : Entity.IsUserTPA; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsUserTPA, value))
                    {
                        Entity.IsUserTPA = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => IsUserTPA);
                }
            }
        }

        public string JobCode
        {
            get { return Entity == null ? null : Entity.JobCode; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.JobCode, value))
                    {
                        Entity.JobCode = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => JobCode);
                }
            }
        }

        /// <summary>
        /// The identifier and the name are separate fields. Setting JsaJobDetailId does not refresh
        /// JsaJobDetailName, and each raises only its own notification.
        /// </summary>
        public string JsaJobDetailId
        {
            get { return Entity == null ? null : Entity.JsaJobDetailId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.JsaJobDetailId, value))
                    {
                        Entity.JsaJobDetailId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => JsaJobDetailId);
                }
            }
        }

        public string JsaJobDetailName
        {
            get { return Entity == null ? null : Entity.JsaJobDetailName; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.JsaJobDetailName, value))
                    {
                        Entity.JsaJobDetailName = value;
                        AddConditionalIsDirty();
                    }

                    // As with every property in this region, PropertyChanged is raised even when
                    // the name is unchanged, as long as an entity is attached.
                    RaisePropertyChanged(() => JsaJobDetailName);
                }
            }
        }

        #endregion
    }
}
