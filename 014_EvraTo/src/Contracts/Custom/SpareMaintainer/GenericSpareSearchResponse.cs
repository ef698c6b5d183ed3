/*
 * One spare search result row with stock levels, criticality flags and the count of mapped
 * components, plus component fields on the same flat row.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class GenericSpareSearchResponse
    {
        public string SpareId { get; set; }
        public string VesselInventoryName { get; set; }
        public bool IsConsumable { get; set; }
        public bool IsDangerousGoods { get; set; }
        public int MappedComponentsCount { get; set; }
        public bool IsCertificateRequired { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }        
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// All stock levels are nullable ints, so an absent value differs from zero.
        /// </summary>
        public int? MinimumStock { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public int? RecommendedROB { get; set; }
        public bool IsCritical { get; set; }
        public int? MinimumReorderLevel { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// ComponentName, PtrId, NumberFitted and the maker and model names describe a component
        /// rather than the spare; NumberFitted is nullable and may be absent.
        /// </summary>
        public string ComponentName { get; set; }


        public string PtrId { get; set; }
        public int? NumberFitted { get; set; }
        public bool IsTechnicalCritical { get; set; }        
        public bool IsOperationalCritical { get; set; }
        
        public string ParId { get; set; }
        public string ComponentMakerName { get; set; }
        public string ComponentModelType { get; set; }
        public string PartTypeId { get; set; }
    }
}
