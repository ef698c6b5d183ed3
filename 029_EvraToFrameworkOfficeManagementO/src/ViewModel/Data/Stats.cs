/*
 * Holds bindable status values: a count, an escalation flag, status text and date, a description,
 * the responsible person and role, two tracker states, display flags and a MOC status. Every
 * property writes through Set, which raises the property change for bindings. No code links one
 * property to another, so callers must keep related values, such as Status and MocStatus,
 * consistent themselves.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Enums=EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class Stats : BaseViewModel
    {
        /// <summary>
        /// Both tracker states start at NotStarted, so a new instance reports that state until a
        /// caller sets another.
        /// </summary>
        private Enumeration.TrackerStatus _trackerStatus = Enumeration.TrackerStatus.NotStarted;
        private Enumeration.TrackerStatus _currentStatus = Enumeration.TrackerStatus.NotStarted;
        /// <summary>
        /// Visible by default, while the escalation and stakeholder comment flags start false.
        /// </summary>
        private bool _isVisible = true;

        public Stats(INavigationContext context) : base(context)
        {
        }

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

        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { Set(() => Status, ref _Status, value); }
        }

        /// <summary>
        /// Nullable, so it stays null until a status date is assigned.
        /// </summary>
        private System.DateTime? _statusDate;

        public System.DateTime? StatusDate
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

        public Enumeration.TrackerStatus TrackerStatus
        {
            get { return _trackerStatus; }
            set { Set(() => TrackerStatus, ref _trackerStatus, value); }
        }

        public Enumeration.TrackerStatus CurrentStatus
        {
            get { return _currentStatus; }
            set { Set(() => CurrentStatus, ref _currentStatus, value); }
        }

        private bool _isShowStakeholderComments;

        public bool IsShowStakeholderComments
        {
            get { return _isShowStakeholderComments; }
            set { Set(() => IsShowStakeholderComments, ref _isShowStakeholderComments, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// Nullable and null until assigned, unlike the tracker states, which have a default.
        /// </summary>
        private Enums.Vessel.MOCStatus? _mocStatus;
        public Enums.Vessel.MOCStatus? MocStatus
        {
            get { return _mocStatus; }
            set { Set(() => MocStatus, ref _mocStatus, value); }
        }
    }
}
