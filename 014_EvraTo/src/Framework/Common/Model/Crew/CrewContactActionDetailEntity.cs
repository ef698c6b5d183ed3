/*
 * Pairs two underscore-named identifier strings, CCC_ID and CRC_ID.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewContactActionDetailEntity
    {
        public string CCC_ID { get; set; }
        public string CRC_ID { get; set; }
    }
}
