/*
 * Bindable state holding the status summary of a management-of-change item: tracker and current
 * status, counts, escalation flag, status text and date, notes, responsible party, stakeholder and
 * escalation lists, and flags for which sections are open or shown. Every setter goes through the
 * base Set, and the boolean it returns is ignored here, so no property triggers follow-up logic.
 * Nothing is computed in this class; callers fill and read the values.
 */
using System;
using Enumeration = EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class Stats : BaseViewModel
    {
        #region PROPERTIES
        /// <summary>
        /// Starts at NotStarted rather than the enum's default value.
        /// </summary>
        private Enumeration.TrackerStatus _trackerStatus = Enumeration.TrackerStatus.NotStarted;
        public Enumeration.TrackerStatus TrackerStatus
        {
            get { return _trackerStatus; }
            set { Set(() => TrackerStatus, ref _trackerStatus, value); }
        }

        /// <summary>
        /// Also starts at NotStarted, independent of TrackerStatus; nothing here keeps the two in
        /// step.
        /// </summary>
        private Enumeration.TrackerStatus _currentStatus = Enumeration.TrackerStatus.NotStarted;
        public Enumeration.TrackerStatus CurrentStatus
        {
            get { return _currentStatus; }
            set { Set(() => CurrentStatus, ref _currentStatus, value); }
        }

        /// <summary>
        /// Backs AlterationCount despite the differing name; starts at zero.
        /// </summary>
        private int _alternationCount;
        public int AlterationCount
        {
            get { return _alternationCount; }
            set { Set(() => AlterationCount, ref _alternationCount, value); }
        }

        private bool _isMocEscalated;
        public bool IsMocEscalated
        {
            get { return _isMocEscalated; }
            set { Set(() => IsMocEscalated, ref _isMocEscalated, value); }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        /// <summary>
        /// Nullable, so null means no status date has been set.
        /// </summary>
        private DateTime? _statusDate;

        public DateTime? StatusDate
        {
            get { return _statusDate; }
            set { Set(() => StatusDate, ref _statusDate, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        private string _note;
        public string Note
        {
            get { return _note; }
            set { Set(() => Note, ref _note, value); }
        }

        private string _responsiblePerson;

        public string ResponsiblePerson
        {
            get { return _responsiblePerson; }
            set { Set(() => ResponsiblePerson, ref _responsiblePerson, value); }
        }

        private string _responsibleRole;

        public string ResponsibleRole
        {
            get { return _responsibleRole; }
            set { Set(() => ResponsibleRole, ref _responsibleRole, value); }
        }

        private bool _isShowStakeholderComments;
        public bool IsShowStakeholderComments
        {
            get { return _isShowStakeholderComments; }
            set { Set(() => IsShowStakeholderComments, ref _isShowStakeholderComments, value); }
        }


        /// <summary>
        /// Starts null and is only replaced as a whole through the setter; bindings see a
        /// notification on replacement, while item changes depend on the collection itself.
        /// </summary>
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _stakeholderList;
        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> StakeholderList
        {
            get { return _stakeholderList; }
            set { Set(() => StakeholderList, ref _stakeholderList, value); }
        }

        /// <summary>
        /// Holds MOCTaskEscalationViewModel items, not the review variant used by
        /// ReviewEscalationDetailsCollectionViewModel.
        /// </summary>
        private SpecialisedObservableCollection<MOCTaskEscalationViewModel> _esclationList;
        public SpecialisedObservableCollection<MOCTaskEscalationViewModel> EscalationList
        {
            get { return _esclationList; }
            set { Set(() => EscalationList, ref _esclationList, value); }
        }

        private string _stakeholderComment;
        public string StakeholderComment
        {
            get { return _stakeholderComment; }
            set { Set(() => StakeholderComment, ref _stakeholderComment, value); }
        }

        /// <summary>
        /// Starts true, unlike the other boolean flags, which start false.
        /// </summary>
        private bool _isVisible = true;
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        /// <summary>
        /// Nullable, so null means no MOC status is set; unrelated to the Status string.
        /// </summary>
        private global::EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus? _mocStatus;
        public global::EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus? MocStatus
        {
            get { return _mocStatus; }
            set { Set(() => MocStatus, ref _mocStatus, value); }
        }

        private bool _showFirstScenario;
        public bool ShowFirstScenario
        {
            get
            {
                return _showFirstScenario;
            }
            set
            {
                Set(() => ShowFirstScenario, ref _showFirstScenario, value);
            }
        }

        /// <summary>
        /// The five section flags from here to ImplementationOpen all start false and are set
        /// independently; nothing here makes them mutually exclusive.
        /// </summary>
        private bool _scenarioOpen = false;
        public bool ScenarioOpen
        {
            get { return _scenarioOpen; }
            set { Set(() => ScenarioOpen, ref _scenarioOpen, value); }
        }

        private bool _stakeholderOpen = false;
        public bool StakeholderOpen
        {
            get { return _stakeholderOpen; }
            set { Set(() => StakeholderOpen, ref _stakeholderOpen, value); }
        }

        private bool _escalationOpen = false;
        public bool EscalationOpen
        {
            get { return _escalationOpen; }
            set { Set(() => EscalationOpen, ref _escalationOpen, value); }
        }

        private bool _reopenedOpen = false;
        public bool ReopenedOpen
        {
            get { return _reopenedOpen; }
            set { Set(() => ReopenedOpen, ref _reopenedOpen, value); }
        }

        private bool _implementationOpen = false;
        public bool ImplementationOpen
        {
            get { return _implementationOpen; }
            set { Set(() => ImplementationOpen, ref _implementationOpen, value); }
        }

        /// <summary>
        /// Held as a string; whatever binds to it must interpret the value.
        /// </summary>
        private string _noteColor;
        public string NoteColor
        {
            get { return _noteColor; }
            set { Set(() => NoteColor, ref _noteColor, value); }
        }

        private bool _showChangeImplemented;
        public bool ShowChangeImplemented
        {
            get { return _showChangeImplemented; }
            set { Set(() => ShowChangeImplemented, ref _showChangeImplemented, value); }
        }

        private bool _showReopen;
        public bool ShowReopen
        {
            get { return _showReopen; }
            set { Set(() => ShowReopen, ref _showReopen, value); }
        }

        /// <summary>
        /// Allows one Stats to nest another, forming a chain of any depth; nothing here prevents a
        /// cycle.
        /// </summary>
        private Stats _childStat;
        public Stats ChildStat
        {
            get { return _childStat; }
            set { Set(() => ChildStat, ref _childStat, value); }
        }

        private string _eventDescription;
        public string EventDescription
        {
            get { return _eventDescription; }
            set { Set(() => EventDescription, ref _eventDescription, value); }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Only passes the context to the base; both lists and ChildStat stay null until assigned,
        /// so bindings must tolerate null.
        /// </summary>
        public Stats(INavigationContext context) : base(context) { }
        #endregion
    }
}
