/*
 * Plain class with no data contract attributes, holding one voyage attribute value. With
 * DataContractSerializer, every public read-write property is serialized by default.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class SEEMPVoageAttributeDetail
    {
        public string SvdId { get; set; }
        public string SvaId { get; set; }
        public string VesId { get; set; }
        public string SalIdRobType { get; set; }
        public decimal? SvaValue { get; set; }
        public string PlkIdRobType { get; set; }
        public string PlkRobName { get; set; }
    }
}
