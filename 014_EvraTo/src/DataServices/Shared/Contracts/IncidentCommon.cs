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
    }
}
