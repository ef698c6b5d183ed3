/*
 * Carries an incident id and a Preventive flag; it has no access modifier, so it is internal and
 * visible only inside its own assembly.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    class GetIncidentActionsRequest
    {
        public string IncidentId { get; set; }
        public bool Preventive { get; set; }
    }
}
