/*
 * Backs a vessel timeline view whose courses are built from fixed sample data in the constructor.
 * A date window from Minimum to Maximum drives the timeline. Selecting a course, or every course
 * through a course named "All", copies the current window onto it and lists it in SelectedCourses,
 * and later window changes reach only those selected courses. SliderValue picks the window's
 * length from Minimum. OrderDelivery and Inspection raise PropertyChanged from their setters,
 * while CrewChange only declares the event.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.DtoClasses;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus
{
    class VesselStatusTimelineViewModel : BaseViewModel
    {
        #region Variables
        private ObservableCollection<Course> _courses;
        private Course _selectedCourse;
        /// <summary>
        /// Initial slider position; Maximum is not derived from it until SliderValue is set.
        /// </summary>
        private double _sliderValue = 1;
        private ObservableCollection<Course> _selectedCourses;

        private DateTime _staticTimelineMinimum;
        private DateTime _staticTimelineMaximum;
        private DateTime _minimum;
        private DateTime _maximum;

        #endregion
        #region Constructors
        public VesselStatusTimelineViewModel()
        {
            _minimum = new DateTime(2018, 1, 4);
            _maximum = _minimum.AddDays(7);

            // The static strip ends where the main window begins and covers the four days before
            // Minimum.
            _staticTimelineMinimum = _minimum.AddDays(-4);
            _staticTimelineMaximum = _minimum;

            // Created before the courses so SelectedCourse and the window setters have a
            // collection to update.
            _selectedCourses = new ObservableCollection<Course>();
            // Courses read Minimum and Maximum at creation. Later changes reach the selected
            // courses, and a course takes the current window when it is selected.
            _courses = new ObservableCollection<Course>()
            {
                new Course() { Name = "Vessel Alpha" , Coordinates = string.Empty,   SpeedFuel = string.Empty, Weather = string.Empty, Minimum= this.Minimum, Maximum= this.Maximum},
                new Course() { Name = "Vessel Bravo" , Coordinates = "-8.7644, 85.4121" , SpeedFuel = "12.5 Kn / 25 MT" , Weather = "2 Bt NW",Minimum= this.Minimum, Maximum= this.Maximum, PastDays = new ObservableCollection<VS_Time_Single_Clicked_ViewModel>()
                    {
                        new VS_Time_Single_Clicked_ViewModel() { Time = new DateTime(2018, 1, 1), Title = "Node 1", Details = "Detail1",Speed = 10,Fuel=60,WindSpeed=6},
                        new VS_Time_Single_Clicked_ViewModel() { Time = new DateTime(2018, 1, 2), Title = "Node 2" ,Details = "Detail2",Speed = 9,Fuel=58,WindSpeed=10},
                        new VS_Time_Single_Clicked_ViewModel() { Time = new DateTime(2018, 1, 3), Title = "Node 3" ,Details = "Detail3",Speed= 12,Fuel=50,WindSpeed=2}
                    },
                Ships = new ObservableCollection<VS_Time_Single_Clicked_ViewModel>()
                    {
                        new VS_Time_Single_Clicked_ViewModel() { Time = new DateTime(2018, 1, 15), Title = "Node 4" , Details = "Detail4",Speed= 14,Fuel=35,WindSpeed=7}
                    },
                Stops = new ObservableCollection<VS_Time_Single_Clicked_ViewModel>()
                    {
                        new VS_Time_Single_Clicked_ViewModel() { Time = new DateTime(2018, 1, 23), Title = "12/6 Singapore" , Details = "Detail5", ETA=new DateTime(2018,5,31,14,40,0),Berth=8,Agent="Jonh Smith", Inspections = new ObservableCollection<InspectionsDueSummary>()
                        {new InspectionsDueSummary(), new InspectionsDueSummary()   },CrewChanges = new ObservableCollection<CrewChange>(){ new CrewChange()
                        }, OrderDeliveries = new ObservableCollection<PurchaseOrderStatusDetails>()
                        { new PurchaseOrderStatusDetails() { OrderName = "ABC"},new PurchaseOrderStatusDetails(){ OrderName ="ABC"},new PurchaseOrderStatusDetails(){ OrderName = "ABC" } } }
                    }
                },
                new Course() { Name = "Vessel Charlie" , Coordinates = string.Empty,  SpeedFuel = string.Empty , Weather = string.Empty,Minimum= this.Minimum, Maximum= this.Maximum},
                new Course() { Name = "Vessel Delta" , Coordinates = string.Empty,  SpeedFuel = string.Empty, Weather = string.Empty,Minimum= this.Minimum, Maximum= this.Maximum},
            };
        }
        #endregion
        #region Properties
        public ObservableCollection<Course> Courses
        {
            get { return _courses; }
            set
            {
                Set(ref _courses, value);
            }
        }

        /// <summary>
        /// Assigning clears SelectedCourses and refills it: a course named "All" adds every course,
        /// any other course adds only itself, and null leaves the list empty. Each added course
        /// first gets the current Minimum and Maximum, so it shows the window in force at the
        /// moment of selection.
        /// </summary>
        public Course SelectedCourse
        {
            get { return _selectedCourse; }
            set
            {
                _selectedCourse = value;
                SelectedCourses.Clear();
                if (_selectedCourse?.Name == "All")
                {
                    foreach (var item in Courses)
                    {
                        item.Minimum = _minimum;
                        item.Maximum = _maximum;
                        SelectedCourses.Add(item);
                    }

                }
                else if (_selectedCourse != null)
                {
                    _selectedCourse.Minimum = _minimum;
                    _selectedCourse.Maximum = _maximum;
                    SelectedCourses.Add(_selectedCourse);
                }
                Set(ref _selectedCourse, value);


            }

        }

        public ObservableCollection<Course> SelectedCourses
        {
            get { return _selectedCourses; }

            set
            {
                _selectedCourses = value;
                Set(ref _selectedCourses, value);
            }
        }
        public double SliderValue
        {
            get
            {
                return _sliderValue;
            }

            set
            {
                // The field is written before SetMaximumDate runs because that method reads
                // _sliderValue, not the property.
                _sliderValue = value;
                SetMaximumDate();
                Set(ref _sliderValue, value);
            }
        }

        public DateTime StaticTimelineMinimum
        {
            get
            {
                return _staticTimelineMinimum;
            }

            set
            {
                Set(ref _staticTimelineMinimum, value);
            }
        }

        public DateTime StaticTimelineMaximum
        {
            get
            {
                return _staticTimelineMaximum;
            }

            set
            {
                Set(ref _staticTimelineMaximum, value);
            }
        }

        /// <summary>
        /// Pushes the new bound to the selected courses; others take it when selected.
        /// </summary>
        public DateTime Minimum
        {
            get
            {
                return _minimum;
            }
            set
            {
                Set(ref _minimum, value);
                // Changing Minimum does not move Maximum; the span is recomputed from the new
                // Minimum only when SliderValue is next set.
                foreach (var course in SelectedCourses)
                {
                    course.Minimum = _minimum;
                }
            }
        }

        public DateTime Maximum
        {
            get
            {
                return _maximum;
            }

            set
            {
                Set(ref _maximum, value);
                // As with Minimum, only currently selected courses receive the new bound.
                foreach (var course in SelectedCourses)
                {
                    course.Maximum = _maximum;
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Matches on the text form of the slider value, so only the exact whole values 0 to 3
        /// change Maximum. A value of 2 gives Minimum plus three months, while 1.5 or 4 leave
        /// Maximum unchanged. Setting Maximum through the property also updates every selected
        /// course.
        /// </summary>
        private void SetMaximumDate()
        {
            switch (_sliderValue.ToString())
            {
                case "0":
                    Maximum = _minimum.AddDays(7);
                    break;
                case "1":
                    Maximum = _minimum.AddMonths(1);
                    break;
                case "2":
                    Maximum = _minimum.AddMonths(3);
                    break;
                case "3":
                    Maximum = _minimum.AddMonths(6);
                    break;
            }

        }

        /// <summary>
        /// Releases the courses and both selections, then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (Courses != null)
            {
                Courses.Clear();
                Courses = null;
            }
            // SelectedCourse is cleared while SelectedCourses still exists, because its setter
            // calls Clear on that collection; nulling SelectedCourses first would make this step
            // dereference null.
            if (SelectedCourse != null)
            {
                SelectedCourse = null;
            }
            if (SelectedCourses != null)
            {
                SelectedCourses.Clear();
                SelectedCourses = null;
            }

            base.Cleanup();
        }
        #endregion

    }


    /// <summary>
    /// Bindable order record; each setter raises PropertyChanged with its property name even when
    /// the value is unchanged.
    /// </summary>
    public class OrderDelivery : INotifyPropertyChanged
    {
        private long _orderNumber;

        public long OrderNumber
        {
            get { return _orderNumber; }
            set
            {
                _orderNumber = value;
                OnPropertyChanged("OrderNumber");
            }
        }

        private string _warehouse;

        public string Warehouse
        {
            get { return _warehouse; }
            set
            {
                _warehouse = value;
                OnPropertyChanged("Warehouse");
            }
        }

        private string _consumable;

        public string Consumable
        {
            get { return _consumable; }
            set
            {
                _consumable = value;
                OnPropertyChanged("Consumable");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached. The setters pass names explicitly, and
        /// CallerMemberName supplies the caller's name when none is given.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Single-field bindable record using the same notify-on-every-set pattern as OrderDelivery.
    /// </summary>
    public class Inspection : INotifyPropertyChanged
    {
        private string _inspectionDetail;

        public string InspectionDetail
        {
            get { return _inspectionDetail; }
            set
            {
                _inspectionDetail = value;
                OnPropertyChanged("InspectionDetail");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class CrewChange : INotifyPropertyChanged
    {
        /// <summary>
        /// Name and Role are auto-properties, so setting them raises no event; PropertyChanged is
        /// raised only through OnPropertyChanged.
        /// </summary>
        public string Name { get; set; }

        public string Role { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
