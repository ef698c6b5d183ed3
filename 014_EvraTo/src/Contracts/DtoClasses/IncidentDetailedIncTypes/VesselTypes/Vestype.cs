/*
 * Vessel type holding a description that StringLength(60) limits to 60 characters when data
 * annotations are validated.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes.VesselTypes
{
    public class Vestype
    {
        [StringLength(60)]
        public string VtyDesc { get; set; }

    }
}
