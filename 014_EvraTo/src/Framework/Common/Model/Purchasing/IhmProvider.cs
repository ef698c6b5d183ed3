/*
 * An IHM provider's id and name plus VesMappingCount, an int that reads zero when unset.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class IhmProvider
    {
        public string IhpId { get; set; }
        public string IhpName { get; set; }
        public int VesMappingCount { get; set; }
    }
}
