/*
 * A pay centre id with a flag marking the default one.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class MappedPayCentreDetails
    {
        public string PayCenterId { get; set; }
        public bool IsDefault { get; set; }
    }
}
