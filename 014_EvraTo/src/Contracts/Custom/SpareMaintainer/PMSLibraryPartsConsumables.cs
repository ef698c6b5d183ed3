/*
 * Two related shapes: a library part or consumable with stock and criticality fields, and the
 * components it is mapped to as a nested list.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class PMSLibraryPartsConsumables
    {
        public string VivId { get; set; }
        public string ParId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public string Comments { get; set; }
        public string MeasurementUnit { get; set; }
        public bool IsCritical { get; set; }
        public bool IsTechnicalCritical { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public int? MinimumStock { get; set; }
        public int? MinimumReorderLevel { get; set; }
        public bool IsOperationalCritical { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public bool IsDeleted { get; set; }
        public string PartTypeId { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<PMSLibraryPartsConsumablesComponent> MappedComponents { get; set; }        
    }


    /// <summary>
    /// Child entries use Deleted rather than IsDeleted, so the JSON key for this flag differs from
    /// the parent's.
    /// </summary>
    public class PMSLibraryPartsConsumablesComponent
    {
        /// <summary>
        /// Carries VivId as well, the same key name the parent uses.
        /// </summary>
        public string VaiId { get; set; }
        public string VivId { get; set; }        
        public string PtrId { get; set; }
        public int? NumberFitted { get; set; }
        public bool Deleted { get; set; }
    }
}
