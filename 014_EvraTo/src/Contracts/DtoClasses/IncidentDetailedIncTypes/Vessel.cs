/*
 * Vessel wrapper exposing only its Vestype, from the nested VesselTypes namespace.
 */
using EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes.VesselTypes;


namespace EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes
{
    public class Vessel
    {       
        public Vestype Vestype { get; set; }
    }
}
