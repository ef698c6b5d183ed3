/*
 * Carries one crew identifier as a plain string property.
 */
namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocCrewDetail
    {
        public string CrewId { get; set; }
    }
}
