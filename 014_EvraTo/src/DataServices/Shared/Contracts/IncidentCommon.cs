namespace EvraTo.DataServices.Shared.Contracts
{
    /// <summary>
    /// The kind and state flags of an office haz occ report (closed; accident, safe observation,
    /// observation, near miss, incident, crew or passenger accident), as the preview row carries them.
    /// </summary>
    public class IncidentCommon
    {
        public bool IsClosed { get; set; }
        public bool IsAccident { get; set; }
        public bool IsSafeObs { get; set; }
        public bool IsObservation { get; set; }
        public bool IsNearMiss { get; set; }
        public bool IsIncident { get; set; }
        public bool IsCrewAccident { get; set; }
        public bool IsPassengerAccident { get; set; }
        public bool IsIllnessReport { get; set; }
        public bool IsUnsafeObs { get; set; }
        public bool IsThirdPartyAccident { get; set; }
        public bool IsPassengerVessel { get; set; }

        /// <summary>
        /// An observation or a near miss (reports rated by potential severity).
        /// </summary>
        public bool IsObservationOrNearMs => IsObservation || IsNearMiss;

        /// <summary>
        /// An accident or an incident.
        /// </summary>
        public bool IsAccidentIncident => IsAccident || IsIncident;

        /// <summary>
        /// A crew or third party accident.
        /// </summary>
        public bool IsCrewOrThirtyPrtyAccident => IsCrewAccident || IsThirdPartyAccident;
    }
}
