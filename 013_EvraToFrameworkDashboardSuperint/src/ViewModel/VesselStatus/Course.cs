using System;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus
{
    /// <summary>
    /// One vessel's row on the status timeline: its position, speed and weather, the window it
    /// shows (Minimum to Maximum) and its past days, ship events and port stops.
    /// </summary>
    public class Course : ObservableObject
    {
        private DateTime _minimum;
        private DateTime _maximum;

        public string Name { get; set; }
        public string Coordinates { get; set; }
        public string SpeedFuel { get; set; }
        public string Weather { get; set; }

        public DateTime Minimum
        {
            get { return _minimum; }
            set { Set(ref _minimum, value); }
        }

        public DateTime Maximum
        {
            get { return _maximum; }
            set { Set(ref _maximum, value); }
        }

        public ObservableCollection<VS_Time_Single_Clicked_ViewModel> PastDays { get; set; }
        public ObservableCollection<VS_Time_Single_Clicked_ViewModel> Ships { get; set; }
        public ObservableCollection<VS_Time_Single_Clicked_ViewModel> Stops { get; set; }
    }

    /// <summary>
    /// A point on a course's timeline: a day's noon data, or a port stop with its arrival, berth,
    /// agent, due inspections, crew changes and order deliveries.
    /// </summary>
    public class VS_Time_Single_Clicked_ViewModel
    {
        public DateTime Time { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public double Speed { get; set; }
        public double Fuel { get; set; }
        public double WindSpeed { get; set; }
        public DateTime ETA { get; set; }
        public int Berth { get; set; }
        public string Agent { get; set; }
        public ObservableCollection<InspectionsDueSummary> Inspections { get; set; }
        public ObservableCollection<CrewChange> CrewChanges { get; set; }
        public ObservableCollection<PurchaseOrderStatusDetails> OrderDeliveries { get; set; }
    }
}
