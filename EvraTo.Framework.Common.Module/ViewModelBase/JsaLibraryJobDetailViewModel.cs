/*
 * Wraps a JsaLibraryJobDetail for the JSA library job views. Most properties pass straight through
 * to the entity: each setter writes only when the value differs, then raises change notification
 * and calls AddConditionalIsDirty. A second group lives only in backing fields set through Set,
 * and none of those setters calls AddConditionalIsDirty itself: task breakdown, work activities,
 * hazard and permit counts, vessel types, linked e-permits, safety precautions, the edit and view
 * mode flags, and the communication protocol. Nothing here derives one value from another, so
 * callers keep ids, names, lists and counts in step. CreateValidations adds the blank-text rules
 * and can be called more than once.
 */
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Module.ViewModel.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A jsa library job detail, as its views show and edit it.
    /// </summary>
    public class JsaLibraryJobDetailViewModel : BaseEntityWrapper<JsaLibraryJobDetail>
    {
        #region Constructors

        /// <summary>
        /// Both flags reach the base unchanged, so by default the wrapper starts marking dirty and
        /// confirms deletes.
        /// </summary>
        public JsaLibraryJobDetailViewModel(JsaLibraryJobDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. While Entity is null, every entity-backed getter returns its default
        /// (null or false) and every such setter does nothing.
        /// </summary>
        public JsaLibraryJobDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.AdditionalHazardList"/>
        /// </summary>
        public List<JSALibraryHazardDetail> AdditionalHazardList
        {
            // Returns null when there is no entity, so bindings have to cope with a null list.
            get { return Entity != null ? Entity.AdditionalHazardList : default(List<JSALibraryHazardDetail>); }
            set
            {
                // List<T> does not override Equals, so this check compares references. Assigning a
                // new list with the same items counts as a change and marks dirty, while editing
                // the current list in place raises nothing.
                if (Entity != null && !Equals(Entity.AdditionalHazardList, value))
                {
                    Entity.AdditionalHazardList = value;
                    RaisePropertyChanged(() => AdditionalHazardList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.AttributeList"/>
        /// </summary>
        public List<JSALibraryAttributeDetail> AttributeList
        {
            get { return Entity != null ? Entity.AttributeList : default(List<JSALibraryAttributeDetail>); }
            set
            {
                // Uses the same reference check as AdditionalHazardList: only a different list
                // instance is written.
                if (Entity != null && !Equals(Entity.AttributeList, value))
                {
                    Entity.AttributeList = value;
                    RaisePropertyChanged(() => AttributeList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Equals on boxed bools compares their values, so setting true over true is a
                // no-op and adds no dirty mark.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Reads false when there is no entity, so a missing entity looks not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.JobDetail"/>
        /// </summary>
        public string JobDetail
        {
            get { return Entity != null ? Entity.JobDetail : default(string); }
            set
            {
                // Uses plain string equality: setting "a" over "a" does nothing, while setting ""
                // over null counts as a change and marks dirty.
                if (Entity != null && !Equals(Entity.JobDetail, value))
                {
                    Entity.JobDetail = value;
                    RaisePropertyChanged(() => JobDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.JobId"/>
        /// </summary>
        public string JobId
        {
            get { return Entity != null ? Entity.JobId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JobId, value))
                {
                    Entity.JobId = value;
                    RaisePropertyChanged(() => JobId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.JobName"/>
        /// </summary>
        public string JobName
        {
            // Once CreateValidations has run, null, empty or whitespace-only names produce the job
            // name message.
            get { return Entity != null ? Entity.JobName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JobName, value))
                {
                    Entity.JobName = value;
                    RaisePropertyChanged(() => JobName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.JobReason"/>
        /// </summary>
        public string JobReason
        {
            get { return Entity != null ? Entity.JobReason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JobReason, value))
                {
                    Entity.JobReason = value;
                    RaisePropertyChanged(() => JobReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.PassengerSystemAreaId"/>
        /// </summary>
        public string PassengerSystemAreaId
        {
            // The id and the name are separate entity fields, so setting one leaves the other as
            // it was; a caller changing the area sets both.
            get { return Entity != null ? Entity.PassengerSystemAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PassengerSystemAreaId, value))
                {
                    Entity.PassengerSystemAreaId = value;
                    RaisePropertyChanged(() => PassengerSystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.PassengerSystemAreaName"/>
        /// </summary>
        public string PassengerSystemAreaName
        {
            get { return Entity != null ? Entity.PassengerSystemAreaName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PassengerSystemAreaName, value))
                {
                    Entity.PassengerSystemAreaName = value;
                    RaisePropertyChanged(() => PassengerSystemAreaName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.RiskAssessments"/>
        /// </summary>
        public List<JSALibraryRiskAssessmentDetail> RiskAssessments
        {
            // Uses a reference check like the other lists, so only a new list instance raises
            // notification.
            get { return Entity != null ? Entity.RiskAssessments : default(List<JSALibraryRiskAssessmentDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessments, value))
                {
                    Entity.RiskAssessments = value;
                    RaisePropertyChanged(() => RiskAssessments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            // Like the passenger area, SystemAreaId and SystemAreaName are written independently
            // of each other.
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.SystemAreaName"/>
        /// </summary>
        public string SystemAreaName
        {
            get { return Entity != null ? Entity.SystemAreaName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaName, value))
                {
                    Entity.SystemAreaName = value;
                    RaisePropertyChanged(() => SystemAreaName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts null and nothing here builds it from the entity, so it stays null until a caller
        /// assigns it.
        /// </summary>
        private SpecialisedObservableCollection<JSALibraryTaskBreakdownDetailViewModel> _taskBreakdownList;

        /// <summary>
        /// The job's tasks as the wizard's task step leaves them, renumbered in order.
        /// </summary>
        public SpecialisedObservableCollection<JSALibraryTaskBreakdownDetailViewModel> TaskBreakdownList
        {
            get { return _taskBreakdownList; }
            // Replacing the collection goes through Set and does not call AddConditionalIsDirty
            // here, unlike the entity-backed setters.
            set { Set(() => TaskBreakdownList, ref _taskBreakdownList, value); }
        }

        /// <summary>
        /// <see cref="JsaLibraryJobDetail.VesselTypeMapping"/>
        /// </summary>
        public List<JSALibraryVesselTypeMapping> VesselTypeMapping
        {
            // This is the entity-side counterpart of the VesselTypes tree. The two are not linked
            // here, so changing one leaves the other as it was.
            get { return Entity != null ? Entity.VesselTypeMapping : default(List<JSALibraryVesselTypeMapping>); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeMapping, value))
                {
                    Entity.VesselTypeMapping = value;
                    RaisePropertyChanged(() => VesselTypeMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// IsInEditMode and IsInViewMode are independent flags that both default to false; nothing
        /// here keeps them exclusive.
        /// </summary>
        private bool _isInEditMode;

        /// <summary>
        /// The job is an existing one being edited.
        /// </summary>
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set { Set(() => IsInEditMode, ref _isInEditMode, value); }
        }

        private bool _isInViewMode;

        /// <summary>
        /// The job is shown only.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Starts null until assigned; HazardCount is not recomputed when this list changes.
        /// </summary>
        private SpecialisedObservableCollection<MaintainerHazardDetailViewModel> _workActivityList;

        /// <summary>
        /// The work activities of the job's risk assessment that have active hazards.
        /// </summary>
        public SpecialisedObservableCollection<MaintainerHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        /// <summary>
        /// Not derived from WorkActivityList: it stays 0 until it is set, even if the list is
        /// filled.
        /// </summary>
        private int _hazardCount;

        /// <summary>
        /// The number of active hazards over the work activities.
        /// </summary>
        public int HazardCount
        {
            get { return _hazardCount; }
            set { Set(() => HazardCount, ref _hazardCount, value); }
        }

        /// <summary>
        /// Typed as a non-generic IEnumerable so any tree source can be assigned, which means
        /// readers must cast its items.
        /// </summary>
        private System.Collections.IEnumerable _vesselTypes;

        /// <summary>
        /// The vessel type tree of the job details step, as the user left its selection.
        /// </summary>
        public System.Collections.IEnumerable VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        /// <summary>
        /// Starts null until assigned. PermitCount is kept separately and does not follow edits to
        /// this list.
        /// </summary>
        private SpecialisedObservableCollection<LinkedEPermitMaintainerDetailResponseViewModel> _ePermitsList;

        /// <summary>
        /// The e-permits linked to the job, saved after the job itself.
        /// </summary>
        public SpecialisedObservableCollection<LinkedEPermitMaintainerDetailResponseViewModel> EPermitsList
        {
            get { return _ePermitsList; }
            set { Set(() => EPermitsList, ref _ePermitsList, value); }
        }

        /// <summary>
        /// Stays 0 until set; a caller that marks an e-permit deleted has to update it.
        /// </summary>
        private int _permitCount;

        /// <summary>
        /// The number of linked e-permits not deleted.
        /// </summary>
        public int PermitCount
        {
            get { return _permitCount; }
            set { Set(() => PermitCount, ref _permitCount, value); }
        }

        /// <summary>
        /// Kept apart from the entity's AttributeList; filling this collection does not change that
        /// list here.
        /// </summary>
        private SpecialisedObservableCollection<JSALibraryAttributeDetail> _safetyPrecautionList;

        /// <summary>
        /// The job's live safety precaution attributes.
        /// </summary>
        public SpecialisedObservableCollection<JSALibraryAttributeDetail> SafetyPrecautionList
        {
            get { return _safetyPrecautionList; }
            set { Set(() => SafetyPrecautionList, ref _safetyPrecautionList, value); }
        }

        /// <summary>
        /// Holds the attribute object itself, so text edits made on it are not seen by
        /// OtherSafetyAvailable unless a caller updates that flag.
        /// </summary>
        private JSALibraryAttributeDetail _otherSafetyPrecaution;

        /// <summary>
        /// The free-text "Other" safety precaution (the attribute with no JslId).
        /// </summary>
        public JSALibraryAttributeDetail OtherSafetyPrecaution
        {
            get { return _otherSafetyPrecaution; }
            set { Set(() => OtherSafetyPrecaution, ref _otherSafetyPrecaution, value); }
        }

        /// <summary>
        /// Stored separately from OtherSafetyPrecaution, so it only changes when it is set
        /// directly.
        /// </summary>
        private bool _otherSafetyAvailable;

        /// <summary>
        /// The "Other" safety precaution holds text.
        /// </summary>
        public bool OtherSafetyAvailable
        {
            get { return _otherSafetyAvailable; }
            set { Set(() => OtherSafetyAvailable, ref _otherSafetyAvailable, value); }
        }

        /// <summary>
        /// The id and CommunicationProtocol are independent fields; choosing a protocol means
        /// setting both.
        /// </summary>
        private string _communicationProtocolId;

        /// <summary>
        /// The JslId of the chosen communication protocol.
        /// </summary>
        public string CommunicationProtocolId
        {
            get { return _communicationProtocolId; }
            set { Set(() => CommunicationProtocolId, ref _communicationProtocolId, value); }
        }

        private string _communicationProtocol;

        /// <summary>
        /// The description given to the chosen communication protocol.
        /// </summary>
        public string CommunicationProtocol
        {
            get { return _communicationProtocol; }
            set { Set(() => CommunicationProtocol, ref _communicationProtocol, value); }
        }

        /// <summary>
        /// The job needs a name, a reason and details.
        /// </summary>
        public void CreateValidations()
        {
            // The JobName key stands for all three rules because they are added together, so a
            // second call adds none and no rule is doubled.
            if (!ValidationRules.ContainsKey(nameof(JobName)))
            {
                // An empty string means valid. For example, JobName "Pump" yields "", while null
                // or "   " yields the message. JobReason and JobDetail follow the same rule.
                AddPropertyValidation(() => JobName, () => string.IsNullOrWhiteSpace(JobName) ? "Job name cannot be blank." : string.Empty);
                AddPropertyValidation(() => JobReason, () => string.IsNullOrWhiteSpace(JobReason) ? "Reason cannot be blank." : string.Empty);
                AddPropertyValidation(() => JobDetail, () => string.IsNullOrWhiteSpace(JobDetail) ? "Details cannot be blank." : string.Empty);
            }
        }
    }
}
