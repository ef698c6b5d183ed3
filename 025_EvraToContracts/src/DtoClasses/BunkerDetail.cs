/*
 * Carries one bunkering record between service layers as a data contract: identifiers, supply
 * times and quantities, supplier and barge details, sample numbers, sulphur and grade values, and
 * view state such as editability, comments and attachment count. It holds data only, and no member
 * computes or checks anything. The length, key and required rules take effect only when a
 * DataAnnotations validator or a key-aware consumer reads them, while the Order values fix the
 * element sequence in the serialized form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// DataContractSerializer uses the DataMember set, while formatter-based serialization handles
    /// the fields behind every auto-property whether or not they carry DataMember.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BunkerDetail
    {

        /// <summary>
        /// Explicit orders run from 1 to 40 with no repeats; members without an Order are written
        /// first, alphabetically, then these in ascending order, so renumbering one changes the
        /// sequence that peers on the current contract expect.
        /// </summary>
        [DataMember(Order = 20)]
        [StringLength(12)]
        public string AgentDetail { get; set; }

        [DataMember(Order = 28)]
        [StringLength(100)]
        public string AgentName { get; set; }

        [DataMember(Order = 7)]
        [StringLength(50)]
        public string Broker { get; set; }

        [DataMember(Order = 11)]
        [StringLength(50)]
        public string BunkerBarge { get; set; }

        [DataMember(Order = 15)]
        [StringLength(250)]
        public string Comments { get; set; }

        [DataMember(Order = 18)]
        [StringLength(50)]
        public string CourierName { get; set; }

        /// <summary>
        /// Nullable dates and numbers stay null when not supplied instead of taking zero or the
        /// minimum date.
        /// </summary>
        [DataMember(Order = 17)]
        public DateTime? DateSampleSent { get; set; }

        [DataMember(Order = 14)]
        public Single? Density { get; set; }

        [DataMember(Order = 36)]
        [StringLength(12)]
        public string EalIdStatus { get; set; }

        [DataMember(Order = 6)]
        [StringLength(12)]
        public string GrdId { get; set; }

        [DataMember(Order = 16)]
        [StringLength(30)]
        public string MarpolNo { get; set; }

        [DataMember(Order = 26)]
        public DateTime? NonCourierDate { get; set; }

        [DataMember(Order = 25)]
        [StringLength(50)]
        public string NonCourierName { get; set; }

        [DataMember(Order = 32)]
        [StringLength(30)]
        public string OilGradeType { get; set; }

        [DataMember(Order = 34)]
        public bool? OilGradeTypeIsHighSulphur { get; set; }

        /// <summary>
        /// Once validated, at most one character is accepted.
        /// </summary>
        [DataMember(Order = 24)]
        [StringLength(1)]
        public string OilGradeTypeSpecification { get; set; }

        [DataMember(Order = 21)]
        [StringLength(50)]
        public string Other { get; set; }

        [DataMember(Order = 33)]
        public bool? PbnDeleted { get; set; }

        /// <summary>
        /// PbnId is the record key and is written first.
        /// </summary>
        [DataMember(Order = 1)]
        [Key, StringLength(12)]
        public string PbnId { get; set; }

        [DataMember(Order = 40)]
        public decimal? PbnLcv { get; set; }

        [DataMember(Order = 39)]
        [StringLength(100)]
        public string PbnMethaneNumberBdn { get; set; }

        [DataMember(Order = 38)]
        [StringLength(30)]
        public string PbnOilGradeType { get; set; }

        [DataMember(Order = 37)]
        public decimal? PbnViscosity { get; set; }

        [DataMember(Order = 12)]
        [StringLength(50)]
        public string Pier { get; set; }

        [DataMember(Order = 35)]
        [StringLength(12)]
        public string PlkIdBunkerActivtyType { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty strings when validated, so PosId and VesId
        /// must both be set for a record to pass.
        /// </summary>
        [DataMember(Order = 3)]
        [Required, StringLength(12)]
        public string PosId { get; set; }

        [DataMember(Order = 19)]
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// ShipQuantity is Single while SupplierQuantity is decimal, so comparing the two figures
        /// needs an explicit conversion.
        /// </summary>
        [DataMember(Order = 8)]
        public Single? ShipQuantity { get; set; }

        [DataMember(Order = 29)]
        [StringLength(30)]
        public string ShipSampleNo { get; set; }

        [DataMember(Order = 22)]
        [StringLength(10)]
        public string Sulphur { get; set; }

        [DataMember(Order = 13)]
        public Single? SulphurBdmPercent { get; set; }

        [DataMember(Order = 23)]
        public decimal? SulphurLab { get; set; }

        [DataMember(Order = 10)]
        [StringLength(50)]
        public string Supplier { get; set; }

        [DataMember(Order = 27)]
        [StringLength(250)]
        public string SupplierAddress { get; set; }

        [DataMember(Order = 30)]
        [StringLength(30)]
        public string SupplierOrBargeSampleNo { get; set; }

        [DataMember(Order = 9)]
        public decimal? SupplierQuantity { get; set; }

        [DataMember(Order = 5)]
        public DateTime? SupplyEnded { get; set; }

        [DataMember(Order = 4)]
        public DateTime? SupplyStarted { get; set; }

        [DataMember(Order = 31)]
        [StringLength(30)]
        public string TestingSampleNo { get; set; }

        [DataMember(Order = 2)]
        [Required, StringLength(12)]
        public string VesId { get; set; }

        /// <summary>
        /// This member and all those below have no Order, so they are serialized before every
        /// ordered member; IsEditable and AttachmentCount are non-nullable and read as false and 0
        /// when missing from the payload.
        /// </summary>
        [DataMember]
        public bool IsEditable { get; set; }

        [DataMember]
        public string LubOilGradeType { get; set; }

        /// <summary>
        /// Lists are left null when absent, so callers should not assume an empty list.
        /// </summary>
        [DataMember]
        public List<POSBunkeringFuelDetailResponse> BunkeringFuelDetail { get; set; }

        [DataMember]
        public string LubOilGradeTypeDescription { get; set; }

        [DataMember]
        public string ReopenComment { get; set; }

        [DataMember]
        public string DeleteComment { get; set; }

        [DataMember]
        public List<string> ListOfFuel { get; set; }

        [DataMember]
        public string FuelTypeId { get; set; }

        [DataMember]
        public int AttachmentCount { get; set; }

        [DataMember]
        public Guid UniqueIdentifier { get; set; }

        [DataMember]
        public string PsfId { get; set; } 
    }
}
