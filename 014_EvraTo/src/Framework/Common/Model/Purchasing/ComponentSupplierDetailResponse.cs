/*
 * Flattens one supplier row for a component: the attribute value and its ids, a rating kept as a
 * string, and the supplier's name and town.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ComponentSupplierDetailResponse
    {
        public string Cad_AttributeValue { get; set; }
        public string Mla_Id_Attribute { get; set; }
        public string CadId { get; set; }
        public string VlkId { get; set; }
        public string Av_Rating { get; set; }
        public string Name { get; set; }
        public string CntId { get; set; }
        public string Town { get; set; }
    }
}
