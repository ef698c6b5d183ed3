/*
 * Holds the bindable figures of one progress-tracker step. Every property writes through Set, so
 * bound views are notified on each change. Apart from the two TrackerStatus values, all fields
 * start at their type defaults: zero, false or null.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    /// <summary>
    /// Figures for one progress-tracker step; both statuses start as NotStarted.
    /// </summary>
    public class MOCLStats : BaseViewModel
    {
        /// <summary>
        /// The navigation context goes straight to BaseViewModel, and no other setup happens.
        /// </summary>
        public MOCLStats(INavigationContext context) : base(context)
        {
        }

        private int _alternationCount;
        private bool _isMocEscalated;
        /// <summary>
        /// Backing for Status, which stays null until a value is assigned.
        /// </summary>
        private string _Status;
        private DateTime? _statusDate;
        private string _description;
        private string _responsiblePerson;
        private string _responsibleRole;
        /// <summary>
        /// TrackerStatus and CurrentStatus are separate fields that nothing here links, so setting
        /// one leaves the other unchanged.
        /// </summary>
        private TrackerStatus _trackerStatus = TrackerStatus.NotStarted;
        private TrackerStatus _currentStatus = TrackerStatus.NotStarted;


        /// <summary>
        /// Backing field is spelled differently from the property; change notifications use the
        /// property name.
        /// </summary>
        public int AlterationCount
        {
            get => _alternationCount;
            set => Set(() => AlterationCount, ref _alternationCount, value);
        }

        public bool IsMocEscalated
        {
            get => _isMocEscalated;
            set => Set(() => IsMocEscalated, ref _isMocEscalated, value);
        }

        public string Status
        {
            get => _Status;
            set => Set(() => Status, ref _Status, value);
        }

        /// <summary>
        /// The date is nullable and stays null until a value is assigned.
        /// </summary>
        public DateTime? StatusDate
        {
            get => _statusDate;
            set => Set(() => StatusDate, ref _statusDate, value);
        }

        public string Description
        {
            get => _description;
            set => Set(() => Description, ref _description, value);
        }

        public string ResponsiblePerson
        {
            get => _responsiblePerson;
            set => Set(() => ResponsiblePerson, ref _responsiblePerson, value);
        }

        public string ResponsibleRole
        {
            get => _responsibleRole;
            set => Set(() => ResponsibleRole, ref _responsibleRole, value);
        }
        public TrackerStatus TrackerStatus
        {
            get => _trackerStatus;
            set => Set(() => TrackerStatus, ref _trackerStatus, value);
        }
        public TrackerStatus CurrentStatus
        {
            get => _currentStatus;
            set => Set(() => CurrentStatus, ref _currentStatus, value);
        }
    }
}
