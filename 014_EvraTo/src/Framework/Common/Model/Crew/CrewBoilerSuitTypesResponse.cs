/*
 * Describes a boiler suit type by identifier, short code and description strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewBoilerSuitTypesResponse
    {
        public string Identifier { get; set; }
        public string ShortCode { get; set; }
        public string Description { get; set; }
    }
}
