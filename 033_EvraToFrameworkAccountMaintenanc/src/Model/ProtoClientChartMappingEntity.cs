/*
 * Plain row holding a client account with its description, and an AccountFrom and AccountTo pair
 * with a description.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoClientChartMappingEntity
    {
        public string ClientAccount { get; set; }
        public string ClientDescription { get; set; }
        public string AccountFrom { get; set; }
        public string Description { get; set; }
        public string AccountTo { get; set; }
    }
}
