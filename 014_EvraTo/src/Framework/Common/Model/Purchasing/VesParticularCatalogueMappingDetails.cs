/*
 * Holds one VpmId; VesparticularDetails keeps a list of these mappings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesParticularCatalogueMappingDetails
    {
        public string VpmId { get; set; }
    }
}
