using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Crew Planning Position Details
    /// </summary>
    public class DummyVesselPositionDetails : BaseViewModel
    {
        /// <summary>
        /// One port call of a vessel within a line-up. Only the fields down to AgentAddress raise
        /// change notification.
        /// </summary>
        private string _lineupId;
        private string _vesselId;
        private string _posId;
        private string _portId;
        private string _portName;
        /// <summary>
        /// Arrival, departure and call dates are nullable; null means no date has been entered.
        /// </summary>
        private DateTime? _arrivalDate;
        private DateTime? _departureDate;
        private DateTime? _callDate;
        /// <summary>
        /// The backing field is spelled differently from the property name; Set takes the name from
        /// the lambda, so notifications carry IsVisibleOnVessel.
        /// </summary>
        private bool _isVisisbleOnVessel;
        private string _agentId;
        private string _agentName;
        private string _agentAddress;

        /// <summary>
        /// Gets or sets lineupid
        /// </summary>
        public string LineupId
        {
            get { return _lineupId; }
            set { Set(() => LineupId, ref _lineupId, value); }
        }

        /// <summary>
        /// Gets or sets VesselId
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// Gets or sets Positionid
        /// </summary>
        public string PosId
        {
            get { return _posId; }
            set { Set(() => PosId, ref _posId, value); }
        }

        /// <summary>
        /// Gets or sets PortId
        /// </summary>
        public string PortId
        {
            get { return _portId; }
            set { Set(() => PortId, ref _portId, value); }
        }

        /// <summary>
        /// Gets or sets PortName
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            set { Set(() => PortName, ref _portName, value); }
        }

        /// <summary>
        /// Gets or sets Arrivaldate
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return _arrivalDate; }
            set { Set(() => ArrivalDate, ref _arrivalDate, value); }
        }

        /// <summary>
        /// Gets or sets DepartureDate
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return _departureDate; }
            set { Set(() => DepartureDate, ref _departureDate, value); }
        }

        /// <summary>
        /// Gets or sets CallDate
        /// </summary>
        public DateTime? CallDate
        {
            get { return _callDate; }
            set { Set(() => CallDate, ref _callDate, value); }
        }

        /// <summary>
        /// Gets or sets IsVisibleonVessel
        /// </summary>
        public bool IsVisibleOnVessel
        {
            get { return _isVisisbleOnVessel; }
            set { Set(() => IsVisibleOnVessel, ref _isVisisbleOnVessel, value); }
        }

        public string AgentId
        {
            get { return _agentId; }
            set { Set(() => AgentId, ref _agentId, value); }
        }

        public string AgentName
        {
            get { return _agentName; }
            set { Set(() => AgentName, ref _agentName, value); }
        }

        public string AgentAddress
        {
            get { return _agentAddress; }
            set { Set(() => AgentAddress, ref _agentAddress, value); }
        }

        /// <summary>
        /// From here on the properties are auto-properties with no notification, so the view shows
        /// the value present at binding time and misses later changes made from code.
        /// </summary>
        public string ItenaryComments { get; set; }

        public string LineupComments { get; set; }

        /// <summary>
        /// Gets or sets Country
        /// </summary>
        public string Country
        {
            get; set;
        }

        public string Remarks
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Status
        /// </summary>
        public string Status
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Location
        /// </summary>
        public string Location
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Activity
        /// </summary>
        public string Activity
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Trade
        /// </summary>
        public string Trade
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets Telephone number
        /// </summary>
        public string Telephone
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets InternetId Email address
        /// </summary>
        public string EmailId
        {
            get; set;
        }
    }
}
