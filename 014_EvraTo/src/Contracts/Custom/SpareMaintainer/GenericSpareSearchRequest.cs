/*
 * Search criteria for generic spares by system area, group, component, part name and type,
 * references and flags.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class GenericSpareSearchRequest
    {
        public string TopSystemAreaId { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string PartName { get; set; }
        public bool IsFullTextSearch { get; set; }
        public int SpareType { get; set; }
        public string PartTypeId { get; set; }
        public string PartTypeValue { get; set; }
        public string MakerReferenceNumber { get; set; }        
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        /// <summary>
        /// These criteria are ints rather than bools, so they can carry more than two states, and
        /// they default to zero.
        /// </summary>
        public int IsCertificateRequired { get; set; }
        public int IsDangerousGoods { get; set; }
        public int TechnicalCritical { get; set; }
        public int OperationalCritical { get; set; }
        public int Critical { get; set; }
        public int SpareSource { get; set; }
    }
}
