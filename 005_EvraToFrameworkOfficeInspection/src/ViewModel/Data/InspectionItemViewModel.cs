/*
 * Holds one inspection row for binding. Identity, inspector and inspection date are fixed at
 * construction and exposed read-only. Location, vessel details and the outstanding, overdue and
 * total counts with their KPI values are settable and raise PropertyChanged through Set when they
 * change. Counts start at zero, and vessel and KPI fields start at null until a caller assigns
 * them.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class InspectionItemViewModel : ObservableObject
    {
        /// <summary>
        /// Read-only and never announced as changed, so showing a different Id, Name, InspectedBy
        /// or DateInspected needs a new instance.
        /// </summary>
        public string Id
        {
            get { return _id; }
        }
        private readonly string _id;

        public string Name
        {
            get { return _name; }
        }
        private readonly string _name;
        
        public string InspectedBy
        {
            get { return _inspectedBy; }

        }
        private readonly string _inspectedBy;
        
        public System.DateTime DateInspected
        {
            get { return _dateInspected; }
        }
        private readonly System.DateTime _dateInspected;
        
        /// <summary>
        /// Starts with the constructor's value but, unlike the fields above, can be replaced later.
        /// </summary>
        public string Location
        {
            get { return _location; }
            set { Set(() => Location, ref _location, value); }
        }
        private string _location;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        private string _vesselId;
        
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private string _vesselName;

        /// <summary>
        /// Each count is paired with a KPI property, and setting one does not update the other.
        /// </summary>
        public int Outstanding
        {
            get { return _outstanding; }
            set { Set(() => Outstanding, ref _outstanding, value); }
        }
        private int _outstanding;

        public KPI OutstandingKPI
        {
            get { return _outstandingKPI; }
            set { Set(() => OutstandingKPI, ref _outstandingKPI, value); }
        }
        private KPI _outstandingKPI;
        
        public int Overdue
        {
            get { return _overdue; }
            set { Set(() => Overdue, ref _overdue, value); }
        }
        private int _overdue;
        
        public KPI OverdueKPI
        {
            get { return _overdueKPI; }
            set { Set(() => OverdueKPI, ref _overdueKPI, value); }
        }
        private KPI _overdueKPI;

        public int Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }
        private int _total;

        public KPI TotalKPI
        {
            get { return _totalKPI; }
            set { Set(() => TotalKPI, ref _totalKPI, value); }
        }
        private KPI _totalKPI;

        /// <summary>
        /// Writes fields directly rather than through the setters, so no PropertyChanged fires
        /// during construction; null strings are stored as given.
        /// </summary>
        public InspectionItemViewModel(string id, string name, string inspectedBy, System.DateTime dateInspected, string location)
        {
            _id = id;
            _name = name;
            _inspectedBy = inspectedBy;
            _dateInspected = dateInspected;
            _location = location;
        }
    }
}
