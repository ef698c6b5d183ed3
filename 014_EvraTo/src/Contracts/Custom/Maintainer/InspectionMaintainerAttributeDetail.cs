/*
 * Flat data shape for one attribute entry.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionMaintainerAttributeDetail
    {
        public string IalId { get; set; }
        public string LookupCode { get; set; }
        public string AttributeName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// SortOrder is a nullable decimal, so a fractional value such as 1.5 can sit between 1 and
        /// 2.
        /// </summary>
        public decimal? SortOrder { get; set; }
        public string PathButtonImage { get; set; }
        public string ShortCode { get; set; }
        /// <summary>
        /// DataType is a nullable int whose values are not interpreted here.
        /// </summary>
        public int? DataType { get; set; }
    }
}
