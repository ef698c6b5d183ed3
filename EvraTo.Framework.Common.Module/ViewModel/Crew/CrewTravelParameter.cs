using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// What a crew travel is booked for: the vessel, port and dates of the crew change (a lineup
    /// when there is one), and its passengers, each a crew member with the kind of travel (on
    /// signer, off signer ...), rank and nationality.
    /// </summary>
    public class CrewTravelParameter
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string PortName { get; set; }

        public string LineupId { get; set; }

        public DateTime? ArrivalDate { get; set; }

        public DateTime? DepartureDate { get; set; }

        public DateTime? JoiningDate { get; set; }

        public int? ContractLength { get; set; }

        public string ContractLengthUnit { get; set; }

        /// <summary>
        /// The travel is looked at from the crew member's history (a past assignment).
        /// </summary>
        public bool IsHistoricalTravelDetails { get; set; }

        /// <summary>
        /// The crew members travelling.
        /// </summary>
        public SpecialisedObservableCollection<CrewTravelParameter> PassengerList { get; set; }

        #region Passenger

        public string CrewId { get; set; }

        public string CrewServiceId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        /// <summary>
        /// The kind of travel (its description) and its key.
        /// </summary>
        public string CrewType { get; set; }

        public string CrewTypeId { get; set; }

        public string Rank { get; set; }

        public string Nationality { get; set; }

        #endregion

        /// <summary>
        /// Lets go of the passengers.
        /// </summary>
        public void Cleanup()
        {
            if (PassengerList != null)
            {
                PassengerList.Cleanup();
                PassengerList.Clear();
                PassengerList = null;
            }
        }
    }
}
