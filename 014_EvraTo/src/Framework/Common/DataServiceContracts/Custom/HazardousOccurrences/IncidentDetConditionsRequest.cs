/*
 * Carries a Devision value and an Id, both plain strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class IncidentDetConditionsRequest
    {
        public string Devision { get; set; }
        public string Id { get; set; }
    }
}
