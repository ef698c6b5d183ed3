/*
 * Drives the vessel-certificate timeline tab. A range selection message or a change of period
 * calls Refresh, which acts only when the current parameter is a vessel-certificates menu item. It
 * then fills the shared filter, creates the certificate and position collections on first use and
 * reloads both over a window whose length in months comes from the selected period. A
 * parameterless constructor builds sample data only in design mode, and Cleanup releases every
 * collection and nulls its references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Scheduling;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.Certificates.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.DataServices.Shared;
using CertificatePreview = EvraTo.Framework.Common.Model.Marine.CertificateManager.CertificatePreview;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline
{
    /// <summary>
    /// Class TimelineTabViewModel.
    /// </summary>
    public class TimelineTabViewModel : TabItemViewModel<CertificateSummaryItemViewModel>, INotifyPropertyChanged
    {
        #region Properties

        private CertificatesCollectionAddEditViewModel _certificates;
        /// <summary>
        /// Handed to the certificate collection when that is first created; Refresh later changes
        /// its fields in place rather than replacing it.
        /// </summary>
        private CertificatePreviewFilter _certificatePreviewFilter;
        private List<CertificateTimelinePeriod> _timelinePeriods;
        private CertificateTimelinePeriod _selectedPeriod;
        private PostionListCollection _positions;
        private bool _isVesselSelected;
        /// <summary>
        /// Replaced on every vessel refresh with a new behavior that wraps the current position
        /// list.
        /// </summary>
        private ITimeRulerVisualizationBehavior timeRulerCustomBehavior;
        /// <summary>
        /// Gets or sets the certificates.
        /// </summary>
        /// <value>The certificates.</value>
        public CertificatesCollectionAddEditViewModel Certificates
        {
            get { return _certificates; }
            set { Set(() => Certificates, ref _certificates, value); }
        }

        public CertificatePreviewFilter CertificatePreviewFilter
        {
            get { return _certificatePreviewFilter; }
            set
            {
                Set(() => CertificatePreviewFilter, ref _certificatePreviewFilter, value);
                // Pushes the new range type onto the current parameter so the next Refresh copies
                // it back into the filter; value is dereferenced, so assigning null while
                // Parameter is set throws.
                if (Parameter != null)
                {
                    Parameter.SelectedRangeType = value.RangeType;
                }
            }
        }

        public List<CertificateTimelinePeriod> TimelinePeriods
        {
            get { return _timelinePeriods; }
            set { Set(() => TimelinePeriods, ref _timelinePeriods, value); }
        }

        public CertificateTimelinePeriod SelectedPeriod
        {
            get { return _selectedPeriod; }
            set
            {
                // Set returns true only when the period actually changes, so reassigning the
                // current period does not reload anything.
                if (Set(() => SelectedPeriod, ref _selectedPeriod, value))
                {
                    Refresh(Parameter);
                }
            }
        }

        public PostionListCollection Positions
        {
            get { return _positions; }
            set { Set(() => Positions, ref _positions, value); }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        public ITimeRulerVisualizationBehavior TimeRulerCustomBehavior
        {
            get { return timeRulerCustomBehavior; }
            set { Set(() => TimeRulerCustomBehavior, ref timeRulerCustomBehavior, value); }
        }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimelineTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public TimelineTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "TIMELINE", false)
        {
            // Range selections sent through the default messenger reach SelectedRange while this
            // instance stays registered.
            Messenger.Default.Register<SelectionMessage<CertificateRangeType?>>(this, SelectedRange);

            // Assigned to the field, not the property, so the setter's copy of RangeType into
            // Parameter does not run during construction.
            _certificatePreviewFilter = new CertificatePreviewFilter()
            {
                MenuItem = new UserMenuItem { UserMenuItemType = UserMenuItemType.ScheduleCertificates },
                RangeType = CertificateRangeType.All
            };

            TimelinePeriods = new List<CertificateTimelinePeriod>();
            // Enum.GetValues returns members ordered by underlying value, so the first entry, and
            // thus the default period, is the lowest-valued member.
            foreach (CertificateTimelinePeriod tabStatus in Enum.GetValues(typeof(CertificateTimelinePeriod)))
            {
                TimelinePeriods.Add(tabStatus);
            }

            // Goes through the property, so a changed period calls Refresh; if Parameter is still
            // null then, that refresh only sets IsVesselSelected to false.
            SelectedPeriod = TimelinePeriods.FirstOrDefault();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimelineTabViewModel"/> class.
        /// </summary>
        public TimelineTabViewModel()
            : base(Default.NavigationContext.DesignContext(), "", false)
        {
            // Outside design mode this constructor leaves Certificates, Positions and
            // TimelinePeriods null and registers for no messages.
            if (IsInDesignMode)
            {
                IsVesselSelected = true;
                Certificates = new CertificatesCollectionAddEditViewModel();
                Certificates.ShowPermanent = true;
                Certificates.Add(new CertificateDetailTask(Default.NavigationContext.DesignContext(), new CertificatePreview
                {
                    CertificateNumber = "3.1",
                    CertificateSection1 = 3,
                    CertificateSection2 = 1,
                    Name = "Certificate Name 1",
                    DateFrom = DateTime.Now,
                    DateTo = DateTime.Now.AddDays(31),
                    WindowAfterExpiry = 6,
                    CertificateType = "Permanent",
                    WindowBeforeExpiry = 6

                }, DateTime.Now.AddMonths(-6), DateTime.Now.AddMonths(2))
                );
                Certificates.Add(new CertificateDetailTask(Default.NavigationContext.DesignContext(), new CertificatePreview
                {
                    CertificateNumber = "3.2",
                    CertificateSection1 = 3,
                    CertificateSection2 = 2,

                    Name = "Certificate Name 2",
                    DateFrom = DateTime.Now,
                    DateTo = DateTime.Now.AddDays(31),
                    CertificateType = "Permanent",
                    WindowAfterExpiry = 6,
                    WindowBeforeExpiry = 6
                }, DateTime.Now.AddMonths(-6), DateTime.Now.AddMonths(2))
                );

                Certificates.Add(new CertificateDetailTask(Default.NavigationContext.DesignContext(), new CertificatePreview
                {
                    CertificateNumber = "3.3",
                    CertificateSection1 = 3,
                    CertificateSection2 = 3,
                    Name = "Certificate Name 3",
                    DateFrom = DateTime.Now,
                    DateTo = DateTime.Now,
                    WindowAfterExpiry = 6,
                    WindowBeforeExpiry = 6
                }, DateTime.Now.AddMonths(-1), DateTime.Now.AddMonths(3))
                {
                    // Only the third sample task gets a Gantt deadline, set to the current time.
                    GanttDeadLine = DateTime.Now
                }

                );

                var visibleFrom = DateTime.Now;

                // 67,500,000,000 ticks of 100 ns each are 6,750 seconds, or 1 h 52 min 30 s.
                Certificates.PixelLength = TimeSpan.FromTicks(67500000000);

                Certificates.TimeRulerDeadlineBehavior = new TimeRulerDeadlineBehavior();
                Certificates.TimeLineDeadlineBehavior = new TimeLineDeadlineBehavior(visibleFrom, 3);
                // Unlike Refresh, which starts at 180 days either side of today, the design view
                // spans one month back to three months ahead.
                Certificates.VisibleRange = new CurrentYearVisibleRange(DateTime.Now.AddMonths(-1), DateTime.Now.AddMonths(3));




                Positions = new PostionListCollection();
                Positions.Add(new VesselPostionDetailViewModel()
                {
                    Entity = new VesselPosition()
                    {
                        DateOfArrival = DateTime.Now,
                        DateOfDeparture = DateTime.Now.AddDays(1),
                        FromPort = "Mumbai"
                    }
                }
                );

                // Wires the ruler to the sample positions the same way Refresh wires it to the
                // loaded ones.
                var timeRulerCustomBehavior = new TimeRulerCustomBehavior();
                timeRulerCustomBehavior.PositionList = Positions;
                TimeRulerCustomBehavior = timeRulerCustomBehavior;

                TimelinePeriods = new List<CertificateTimelinePeriod>();
                foreach (CertificateTimelinePeriod tabStatus in Enum.GetValues(typeof(CertificateTimelinePeriod)))
                {
                    TimelinePeriods.Add(tabStatus);
                }
                SelectedPeriod = TimelinePeriods.FirstOrDefault();
            }
        }

        #endregion Constructors

        #region

        /// <summary>
        /// Selecteds the range.
        /// </summary>
        /// <param name="selectedRangeType">Type of the selected range.</param>
        private void SelectedRange(SelectionMessage<CertificateRangeType?> selectedRangeType)
        {
            // A null message or no current parameter leaves nothing to update, so the message is
            // ignored.
            if (selectedRangeType != null && Parameter != null)
            {
                ClearSearchFilters();

                // Expired maps to Overdue and All stays All; every other value, including a null
                // selection, sets the parameter's range type to null.
                if (selectedRangeType.SelectedItem == CertificateRangeType.Expired)
                {
                    Parameter.SelectedRangeType = CertificateRangeType.Overdue;
                }
                else if (selectedRangeType.SelectedItem == CertificateRangeType.All)
                {
                    Parameter.SelectedRangeType = CertificateRangeType.All;
                }
                else
                {
                    Parameter.SelectedRangeType = null;
                }
                // Reloads with the updated range type, which Refresh copies into the filter.
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Clears the search filters.
        /// </summary>
        private void ClearSearchFilters()
        {
            // Only raises a change notice for CertificatePreviewFilter so bindings re-read it; no
            // field of the filter is reset.
            if (this._certificatePreviewFilter != null)
            {
                RaisePropertyChanged(() => this.CertificatePreviewFilter);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(CertificateSummaryItemViewModel parameter)
        {
            // Only a parameter whose menu item is of the vessel-certificates type loads data; for
            // anything else, including null, the flag turns false and the collections keep their
            // previous contents.
            IsVesselSelected = parameter != null && parameter.MenuItem != null && parameter.MenuItem.UserMenuItemType == UserMenuItemType.VesselCertificates;
            if (IsVesselSelected)
            {
                // Marks the tab busy for this synchronous reload; RemoveIsBusy at the end undoes
                // it.
                AddIsBusy();
                // The menu item is taken from the parameter's entity, and deleted and inactive
                // flags are forced to the same values on every refresh.
                _certificatePreviewFilter.MenuItem = parameter.Entity.MenuItem;
                _certificatePreviewFilter.RangeType = parameter.SelectedRangeType;
                _certificatePreviewFilter.IsDeleted = false;
                _certificatePreviewFilter.IsCertificateActive = true;
                // Created only once; later refreshes reuse it and just update its parameter and
                // month span, starting from a range of 180 days either side of today.
                if (Certificates == null)
                {
                    Certificates = new CertificatesCollectionAddEditViewModel(NavigationContext, _certificatePreviewFilter, parameter);
                    Certificates.VisibleRange = new Telerik.Windows.Controls.Scheduling.DateRange(DateTime.Today.AddDays(-180), DateTime.Today.AddDays(180));
                }
                // Must follow the certificate collection, because its first end date reads
                // Certificates.VisibleRangeEndDateMonths before that value is updated below, so
                // the first position window ends at whatever month count the collection held then.
                if (Positions == null)
                {
                    Positions = new PostionListCollection(NavigationContext, parameter.VesselId, DateTime.Now.AddMonths(-1), DateTime.Now.AddMonths(Certificates.VisibleRangeEndDateMonths));
                }
                // Vessel and month span are reapplied on every refresh because the list is
                // constructed only once.
                Positions.VesselId = parameter.VesselId;
                // The selected period's key value becomes the month count; Convert.ToInt16 throws
                // if that value is not a number within Int16 range.
                Positions.VisibleRangeEndDateMonths = Convert.ToInt16(EnumsHelper.GetKeyValue(SelectedPeriod));
                // Positions are reloaded before certificates, and the ruler behavior is built only
                // after both.
                Positions.Refresh();

                Certificates.VisibleRangeEndDateMonths = Convert.ToInt16(EnumsHelper.GetKeyValue(SelectedPeriod));
                Certificates.CertificateParameter = parameter;
                Certificates.Refresh();
                // A new instance, rather than changing the old one, makes the property see a
                // different reference and raise its change notice so the ruler picks up the list.
                var timeRulerCustomBehavior = new TimeRulerCustomBehavior();
                timeRulerCustomBehavior.PositionList = Positions;
                TimeRulerCustomBehavior = timeRulerCustomBehavior;

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Each collection cleans up its items, empties itself and cleans itself up before the
            // reference is dropped; nulling through the properties raises change notices for bound
            // views.
            if (Certificates != null)
            {
                Certificates.CleanupItems();
                Certificates.Clear();

                Certificates.Cleanup();
                Certificates = null;
            }

            if (Positions != null)
            {
                Positions.CleanupItems();
                Positions.Clear();

                Positions.Cleanup();
                Positions = null;
            }

            // With the filter gone, Refresh must not run again for a vessel parameter, since it
            // writes into this filter.
            if (_certificatePreviewFilter != null)
            {
                _certificatePreviewFilter = null;
            }

            if (TimelinePeriods != null)
            {
                TimelinePeriods.Clear();
                TimelinePeriods = null;
            }

            if (TimeRulerCustomBehavior != null)
            {
                TimeRulerCustomBehavior = null;
            }

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion Methods
    }
}
