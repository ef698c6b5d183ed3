/*
 * Links a company id to a mapping entry id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MappedCoyDetails
    {
        public string? CoyId { get; set; }

        public string? RdmId { get; set; }
    }
}
