/*
 * Links a fleet id to a mapping entry id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MappedFleetsDetails
    {
        public string? RdfId { get; set; }

        public string? FltId { get; set; }
    }
}
