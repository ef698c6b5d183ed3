/*
 * Holds three flat, serializable row shapes, each made only of public auto-properties with no
 * logic, validation or links between members. Every value-type property is nullable, so a column
 * that comes back empty stays null rather than turning into 0, false or DateTime.MinValue. String
 * properties are likewise null until set. Nothing here keeps related properties consistent with
 * each other, such as the several dates or counts on one row, so any caller that relies on such a
 * relation must check it itself.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    /// <summary>
    /// [Serializable] marks the type for runtime serialization. The hidden backing field of each
    /// auto-property is what gets serialized, and its name follows the property name, so renaming a
    /// property changes the serialized form.
    /// </summary>
    [Serializable()]
    public class VesInventoryForEditOrderProjectionRow
    {
        /// <summary>
        /// Held as a string, while SolUnitPrice is decimal? and PilEstPrice is int?. Arithmetic
        /// across the three therefore needs parsing and conversion, and a null or non-numeric
        /// string has to be handled first.
        /// </summary>
        public string BaseUnitCost { get; set; }

        public string CatalogItemSourceId { get; set; }

        public string CatalogueId { get; set; }

        public string CatalogueItemId { get; set; }

        public string CatalogueName { get; set; }

        public string CmpName { get; set; }

        public string DglDescription { get; set; }

        public int? ExtraStock { get; set; }

        public string BelvitoCategoryId { get; set; }

        public string ModelName { get; set; }

        public string MunId { get; set; }

        public int? NewQty { get; set; }

        public string OrderLineId { get; set; }

        public int? OrderLineNumber { get; set; }

        public string ParId { get; set; }

        public int? PendingOrders { get; set; }

        /// <summary>
        /// Stored as a whole number, so a fractional amount cannot be held. Converting a decimal
        /// into it by explicit cast truncates toward zero, so 12.75m becomes 12.
        /// </summary>
        public int? PilEstPrice { get; set; }

        public string PtrClassCode { get; set; }

        public string PtrId { get; set; }

        public string PtrName { get; set; }

        public string PtrPosition { get; set; }

        public DateTime? PtrWarrantyEndDate { get; set; }

        public string PvcName { get; set; }

        public int? QuantityEnquired { get; set; }

        public int? QuantityRequested { get; set; }

        public int? ReconditionedQty { get; set; }

        public int? ReqOprMin { get; set; }

        public int? ReqTechMin { get; set; }

        public decimal? SolUnitPrice { get; set; }

        public string Suppliers { get; set; }

        /// <summary>
        /// Carried on each row; nothing in this class keeps it equal across the rows of one result.
        /// </summary>
        public int? TotalRecords { get; set; }

        public bool? VivCritical { get; set; }

        public bool? VivDangerousGoods { get; set; }

        public string VivDrawingPos { get; set; }

        public string VivId { get; set; }

        public string VivMakersRef { get; set; }

        public int? VivMaxReorderLevel { get; set; }

        public int? VivMaxStock { get; set; }

        public int? VivMinStock { get; set; }

        public string VivName { get; set; }

        public bool? VivOperational { get; set; }

        public int? VivOperationalMinStock { get; set; }

        public string VivPlateSheetNumber { get; set; }

        public int? VivRecommendedRob { get; set; }

        public int? VivRob { get; set; }

        public bool? VivTechnical { get; set; }

        public int? VivTechnicalMinStock { get; set; }

        public string VlkIdCatalogSource { get; set; }
    }

    [Serializable()]
    public class VesselAppraisersForRankResultRow
    {
        public string CrwId { get; set; }

        public string Crwname { get; set; }

        public string RnkId { get; set; }

        /// <summary>
        /// This is the only long? in the file. Narrowing it to int needs an explicit cast, which in
        /// an unchecked context wraps any value above 2147483647.
        /// </summary>
        public long? RnkSequenceNumber { get; set; }

        public string RnkShortCode { get; set; }
    }

    [Serializable()]
    public class VesselCertificatesProjectionRow
    {
        public string Annotation { get; set; }

        public bool? CertDeleted { get; set; }

        public int? CertExtendedNo { get; set; }

        public string CertificateId { get; set; }

        public string CertificateImpact { get; set; }

        public bool? CertificateIsActive { get; set; }

        public string CertificateNumber { get; set; }

        public int? CertificateSection1 { get; set; }

        public int? CertificateSection2 { get; set; }

        public int? CertificateSection3 { get; set; }

        public string CertificateType { get; set; }

        public bool? ChangeFlag { get; set; }
        public string CountryCode { get; set; }

        public bool? CrtDefault { get; set; }

        public string CrtName { get; set; }

        public string CrtPortActivityStatus { get; set; }

        public string CrtPortActivityStatusId { get; set; }

        public int? DocumentCount { get; set; }

        /// <summary>
        /// EndOfWindowDate, ExpiryDate and the two window counts are stored separately. The class
        /// derives none of them from the others, so any date arithmetic happens outside it.
        /// </summary>
        public DateTime? EndOfWindowDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public bool? HasPortAlert { get; set; }

        public bool? IsDocumentAvailable { get; set; }

        public DateTime? IssueDate { get; set; }

        public string IssuedBy { get; set; }

        public string IssuedIn { get; set; }

        public int? MappedOrdersCount { get; set; }

        public string ParentVesselCertificateId { get; set; }

        public string PortId { get; set; }

        public string PortName { get; set; }

        public DateTime? PosEndDate { get; set; }

        public string PosId { get; set; }

        public DateTime? PosStartDate { get; set; }

        public string PpaId { get; set; }

        public bool? RequireShipVisit { get; set; }

        public int? TotalRecords { get; set; }

        /// <summary>
        /// UpdatedDate and UpdatedDateUtc are independent properties. Setting one never updates the
        /// other, and the DateTime Kind of neither value is checked, so a caller that needs both
        /// must fill both.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        
        public DateTime? UpdatedDateUtc { get; set; }

        public int? Validity { get; set; }

        public string Vessel { get; set; }

        public string VesselCertificateId { get; set; }

        public string VesselCertificateLogId { get; set; }

        public string VesselId { get; set; }

        public string VmaId { get; set; }

        public int? WindowAfterExpiry { get; set; }

        public int? WindowBeforeExpiry { get; set; }
    }

}
