/*
 * Wraps inspection contract objects in bindable view models that form a tree. A finding summary
 * holds one detail per finding type plus a total detail, and each detail holds urgency entries. A
 * vessel summary holds internal and external urgency entries. Each constructor copies the entity's
 * values into backing fields and wraps its child lists once, so later changes to the entity are
 * not reflected. Urgency entries expose commands that are created on first use. The vessel summary
 * carries a Position that the manager items list fills in after construction.
 */
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Inspection.Data
{
    public class InspectionFindingSummaryDetailViewModel : BaseWrapper<InspectionFindingsSummary>
    {
        private InspectionSummaryDetailsViewModel _total;
        private ObservableCollection<InspectionSummaryDetailsViewModel> _summaryDetails;

        public InspectionSummaryDetailsViewModel Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }

        public ObservableCollection<InspectionSummaryDetailsViewModel> SummaryDetails
        {
            get { return _summaryDetails; }
            set { Set(() => SummaryDetails, ref _summaryDetails, value); }
        }

        public InspectionFindingSummaryDetailViewModel(InspectionFindingsSummary entity) : base(entity)
        {
            // Needs a non-null entity with non-null SummaryDetails and Total, because both are
            // read unchecked. The list is written straight to the field, so no change notice is
            // raised for it during construction, while Total goes through its setter.
            _summaryDetails = new ObservableCollection<InspectionSummaryDetailsViewModel>(entity.SummaryDetails.Select(x => new InspectionSummaryDetailsViewModel(x)));
            Total = new InspectionSummaryDetailsViewModel(entity.Total);
        }
    }

    public class InspectionSummaryDetailsViewModel : BaseWrapper<InspectionSummaryDetail>
    {
        private DataServices.Shared.Enumerations.Vessel.InspectionFindingType? _findingType;
        private int _total;
        private ObservableCollection<InspectionUrgencyDetailViewModel> _urgencies;


        public DataServices.Shared.Enumerations.Vessel.InspectionFindingType? FindingType
        {
            get => _findingType;
            set => Set(() => FindingType, ref _findingType, value);
        }
        public int Total
        {
            get => _total;
            set => Set(() => Total, ref _total, value);
        }

        public ObservableCollection<InspectionUrgencyDetailViewModel> Urgencies
        {
            get => _urgencies;
            set => Set(() => Urgencies, ref _urgencies, value);
        }

        /// <summary>
        /// The entity and its Urgencies must be non-null. Each urgency is wrapped in its own view
        /// model, in source order.
        /// </summary>
        public InspectionSummaryDetailsViewModel(InspectionSummaryDetail entity) : base(entity)
        {
            _total = entity.Total;
            _urgencies = new ObservableCollection<InspectionUrgencyDetailViewModel>(entity.Urgencies.Select(x => new InspectionUrgencyDetailViewModel(x)));
            _findingType = entity.FindingType;
        }
        
    }

    public class InspectionUrgencyDetailViewModel : BaseWrapper<InspectionUrgencyDetail>
    {
        private int _sortOrder;
        private DataServices.Shared.Enumerations.Vessel.InspectionUrgencyType _urgency;
        private int _value;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigatedInspectionCommand;


        public int SortOrder
        {
            get => _sortOrder;
            set => Set(() => SortOrder, ref _sortOrder, value);
        }
        public DataServices.Shared.Enumerations.Vessel.InspectionUrgencyType Urgency
        {
            get => _urgency;
            set => Set(() => Urgency, ref _urgency, value);
        }
        public int Value
        {
            get => _value;
            set => Set(() => Value, ref _value, value);
        }


        /// <summary>
        /// True only when a contract object was supplied; CanNavigate returns this value to enable
        /// NavigateCommand.
        /// </summary>
        public bool IsCountVisible => Entity != null;

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateCommand
        {
            // Created on first read and reused afterwards, so every binding gets the same command
            // instance.
            get { return _navigateCommand ?? (_navigateCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Navigate, CanNavigate)); }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateInspectionCommand
        {
            get { return _navigatedInspectionCommand ?? (_navigatedInspectionCommand = new GalaSoft.MvvmLight.Command.RelayCommand(NavigateTrackedInspections, CanNavigateTrackedInspections)); }
        }

        public InspectionUrgencyDetailViewModel(InspectionUrgencyDetail entity) : base(entity)
        {
            _sortOrder = entity.SortOrder;
            _urgency = entity.Urgency;
            _value = entity.Value;
        }


        private bool CanNavigate()
        {
            return IsCountVisible;
        }

        private void Navigate()
        {
        }

        private bool CanNavigateTrackedInspections()
        {
            return true;
        }

        private void NavigateTrackedInspections()
        {
            // CanNavigateTrackedInspections returns true, so this always starts inspection
            // navigation with default start parameters.
            if (CanNavigateTrackedInspections())
            {
                var param = new Common.ModuleNavigation.Inspection.InspectionsStartParameters();
                VMService.ModuleNavigationService.Inspection.InspectionNavigateStart(param);
            }
        }
    }

    /// <summary>
    /// Row for one vessel in the manager items list. Unlike the other wrappers here, it accepts a
    /// null entity and null urgency lists.
    /// </summary>
    public class VesselInspectionSummaryViewModel : BaseWrapper<InspectionsSummary>
    {
        private int _total;
        ObservableCollection<InspectionUrgencyDetailViewModel> _externalInspections;
        ObservableCollection<InspectionUrgencyDetailViewModel> _internalInspections;
        private GalaSoft.MvvmLight.Command.RelayCommand _navigateVesselCommand;
        private VesselPosition _position;
        string _statusDisplay;

        public int Total
        {
            get => _total;
            set => Set(() => Total, ref _total, value);
        }

        public ObservableCollection<InspectionUrgencyDetailViewModel> ExternalInspections
        {
            get => _externalInspections;
            set => Set(() => ExternalInspections, ref _externalInspections, value);
        }
        public ObservableCollection<InspectionUrgencyDetailViewModel> InternalInspections
        {
            get => _internalInspections;
            set => Set(() => InternalInspections, ref _internalInspections, value);
        }

        public GalaSoft.MvvmLight.Command.RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Navigate, CanNavigate)); }
        }

        /// <summary>
        /// Null after construction. InspectionManagerItemsViewModel assigns it once vessel
        /// positions arrive, and the setter raises the change for bound views.
        /// </summary>
        public VesselPosition Position
        {
            get => _position;
            set => Set(() => Position, ref _position, value);
        }

        public string StatusDisplay
        {
            get
            {
                if (_statusDisplay == null)
                {
                    _statusDisplay = "Test StatusDisplay";
                }

                return _statusDisplay;
            }
        }

        /// <summary>
        /// False when the row was built without an entity, which disables NavigateVesselCommand.
        /// </summary>
        public bool IsCountVisible => Entity != null;


        public VesselInspectionSummaryViewModel(InspectionsSummary entity) : base(entity)
        {
            _statusDisplay = null;

            if (entity != null && entity.InternalInspections != null)
            {
                // Total is the sum of the Value of every internal and external urgency entry.
                _total += entity.InternalInspections.Sum(x => x.Value);
            }

            // For example, internal values 2 and 1 plus an external value 4 give a Total of 7. A
            // null entity or null lists add nothing and leave Total at 0. The field is written
            // directly, so no change notice is raised.
            if (entity != null && entity.ExternalInspections != null)
            {
                _total += entity.ExternalInspections.Sum(x => x.Value);
            }

            // Null lists become empty collections, so views can bind to them without null checks.
            _internalInspections = new ObservableCollection<InspectionUrgencyDetailViewModel>((entity?.InternalInspections ?? Enumerable.Empty<InspectionUrgencyDetail>()).Select(x => new InspectionUrgencyDetailViewModel(x)));
            _externalInspections = new ObservableCollection<InspectionUrgencyDetailViewModel>((entity?.ExternalInspections ?? Enumerable.Empty<InspectionUrgencyDetail>()).Select(x => new InspectionUrgencyDetailViewModel(x))); ;
        }


        private bool CanNavigate()
        {
            return IsCountVisible;
        }

        private void Navigate()
        {
            if (CanNavigate())
            {
            }
        }
    }
}
