/*
 * Builds the state a schedule or Gantt-style view binds to. That state is one resource type
 * holding two berth resources, two appointments each tied to one of those resources, a month tick
 * provider, zoom, visible-day and start-date values, and three control instance providers.
 * Everything is created once in the constructor. Each setter goes through the base Set with its
 * backing field passed by reference. The appointments look up resources by index in
 * ViewByBerthResourceTypes, so that collection must be filled before AppointmentList is built.
 */
using System;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Demo.ViewModel.Data;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class RadScheduleViewModel : TabItemViewModel
    {
        #region Private Members

        private SpecialisedObservableCollection<ResourceType> _viewByBerthResourceTypes;

        private SpecialisedObservableCollection<Appointment> _appointmentList;

        private ITickProvider _tickProvider;

        private int _scheduleViewZoomValue;

        private int _scheduleViewVisibleDays;

        private double _minAppointmentHeight;

        private DateTime _scheduleViewStartDate;

        private IControlInstanceProvider _ganttViewViewByBerth;

        private IControlInstanceProvider _ganttViewGroupBox;

        private IControlInstanceProvider _ganttViewGrid;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<ResourceType> ViewByBerthResourceTypes
        {
            get
            {
                return _viewByBerthResourceTypes;
            }
            set
            {
                Set(() => ViewByBerthResourceTypes, ref _viewByBerthResourceTypes, value);
            }
        }

        public SpecialisedObservableCollection<Appointment> AppointmentList
        {
            get
            {
                return _appointmentList;
            }
            set
            {
                Set(() => AppointmentList, ref _appointmentList, value);
            }
        }

        public ITickProvider TickProvider
        {
            get
            {
                return _tickProvider;
            }
            set
            {
                Set(() => TickProvider, ref _tickProvider, value);
            }
        }

        public int ScheduleViewZoomValue
        {
            get
            {
                return _scheduleViewZoomValue;
            }
            set
            {
                // Set's result is tested, but the block is empty, so a changed zoom value triggers
                // nothing beyond what Set itself does.
                if (Set(() => ScheduleViewZoomValue, ref _scheduleViewZoomValue, value))
                {
                }
            }
        }

        public int ScheduleViewVisibleDays
        {
            get
            {
                return _scheduleViewVisibleDays;
            }
            set
            {
                Set(() => ScheduleViewVisibleDays, ref _scheduleViewVisibleDays, value);
            }
        }

        public double MinAppointmentHeight
        {
            get
            {
                return _minAppointmentHeight;
            }
            set
            {
                Set(() => MinAppointmentHeight, ref _minAppointmentHeight, value);
            }
        }

        public DateTime ScheduleViewStartDate
        {
            get
            {
                return _scheduleViewStartDate;
            }
            set
            {
                Set(() => ScheduleViewStartDate, ref _scheduleViewStartDate, value);
            }
        }


        public IControlInstanceProvider GanttViewViewByBerth
        {
            get
            {
                return _ganttViewViewByBerth;
            }
            set
            {
                Set(() => GanttViewViewByBerth, ref _ganttViewViewByBerth, value);
            }
        }

        public IControlInstanceProvider GanttViewGroupBox
        {
            get
            {
                return _ganttViewGroupBox;
            }
            set
            {
                Set(() => GanttViewGroupBox, ref _ganttViewGroupBox, value);
            }
        }

        public IControlInstanceProvider GanttViewGrid
        {
            get
            {
                return _ganttViewGrid;
            }
            set
            {
                Set(() => GanttViewGrid, ref _ganttViewGrid, value);
            }
        }

        #endregion

        #region Constructor

        public RadScheduleViewModel(INavigationContext context) : base(context, "Gantt View")
        {
            // Each of the three properties gets its own provider from a separate GetNewProvider
            // call.
            GanttViewGroupBox = ControlInstanceProvider.GetNewProvider();

            GanttViewGrid = ControlInstanceProvider.GetNewProvider();

            GanttViewViewByBerth = ControlInstanceProvider.GetNewProvider();

            TickProvider = new MonthTickProvider();

            // Writes the field directly, bypassing Set, and then raises the change notification by
            // hand. Binders therefore still hear about the starting zoom value.
            _scheduleViewZoomValue = 4360;

            RaisePropertyChanged(() => ScheduleViewZoomValue);

            MinAppointmentHeight = 60;

            // The start date is 40 days before today. If the view shows this many days from
            // ScheduleViewStartDate, the range ends 260 days after today and covers both
            // appointments below.
            ScheduleViewVisibleDays = 300;

            // DateTime.Today has no time part, so the start is local midnight 40 days ago.
            ScheduleViewStartDate = DateTime.Today.AddDays(-40);

            // A single ResourceType named Berth. Both resources below go into the Resources
            // collection at index 0.
            ViewByBerthResourceTypes = new SpecialisedObservableCollection<ResourceType>()
            {
                new ResourceType() { Name = "Berth", DisplayName = "Berth" }
            };

            // Resources are added in order, so Master is index 0 and 2nd Officer is index 1. The
            // appointments below pick resources by these indexes. Removing an add makes that
            // lookup throw, and swapping the two lines swaps which resource each appointment gets.
            ViewByBerthResourceTypes[0].Resources.Add(new DemoBerthResource() { DisplayName = "Master", ResourceName = "Master", BerthTypeShortCode = "BG", BerthTypeDescription = "Budgeted", IsSafeManning = true, IsApplyAlternateBackgroundColor = false });

            ViewByBerthResourceTypes[0].Resources.Add(new DemoBerthResource() { DisplayName = "2nd Officer", ResourceName = "2nd Officer", BerthTypeShortCode = "BG", BerthTypeDescription = "Budgeted", IsSafeManning = true, IsApplyAlternateBackgroundColor = false });

            // Resources = { ... } is a collection initializer: it calls Add on each Appointment's
            // existing Resources collection rather than assigning a new one. It reads the field,
            // which the ViewByBerthResourceTypes setter above has already assigned. Appointment 1
            // runs from today to 20 days ahead. Appointment 2 runs from day 30 to day 50, leaving
            // a 10-day gap.
            AppointmentList = new SpecialisedObservableCollection<Appointment>()
            {
                new Appointment()
                {
                    Subject = "Appointment 1",
                    Start = DateTime.Today,
                    End = DateTime.Today.AddDays(20),
                    Resources = { _viewByBerthResourceTypes[0].Resources[0] }
                },
                new Appointment()
                {
                    Subject = "Appointment 2",
                    Start = DateTime.Today.AddDays(30),
                    End = DateTime.Today.AddDays(50),
                    Resources = { _viewByBerthResourceTypes[0].Resources[1] }
                }
            };
        }

        #endregion
    }
}
