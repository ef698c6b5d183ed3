/*
 * Flattens one supplier response into a single record. The Rsp-prefixed members hold the
 * response's own values, the nested Purchorder sits at Order 21, and the PortPrt-prefixed strings
 * follow at Orders 22 to 24. The status uses the PurchaseOrderStatus enum from the shared
 * purchasing enumerations. Every numeric, date and flag member is nullable, so an unset value
 * travels as null instead of as 0 or false.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class SupplierOrderLight
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(4)]
      [Required]
      [DataMember(Order=1)]

        public string CoyId { get; set; }
        [StringLength(3)]
      [Required]
      [DataMember(Order=2)]

        public string CurId { get; set; }
        [StringLength(15)]
      [Required]
      [DataMember(Order=3)]

        public string OrdOrderNo { get; set; }
        /// <summary>
        /// PortPrtId is required while PrtId (Order 4) is not, so a record with a null PrtId still
        /// validates as long as PortPrtId is set.
        /// </summary>
        [StringLength(12)]
      [Required]
      [DataMember(Order=22)]

        public string PortPrtId { get; set; }
        [StringLength(60)]
      [DataMember(Order=23)]

        public string PortPrtName { get; set; }
        [StringLength(20)]
      [DataMember(Order=24)]

        public string PortPrtUnctad { get; set; }
        [StringLength(12)]
      [DataMember(Order=4)]

        public string PrtId { get; set; }
        [DataMember(Order = 21)]

        public Purchorder Purchorder { get; set; }
        /// <summary>
        /// RspComments allows up to 7000 characters, far more than the 255 allowed for RspNotes and
        /// RspExWorksLoc.
        /// </summary>
        [StringLength(7000)]
      [DataMember(Order=5)]

        public string RspComments { get; set; }
        [DataMember(Order=6)]

        public DateTime? RspDateEnqReceived { get; set; }
        [DataMember(Order=7)]

        public DateTime? RspDateEnqResp { get; set; }
        [DataMember(Order=8)]

        public decimal? RspDiscount { get; set; }
        [DataMember(Order=9)]

        public int? RspExWorks { get; set; }
        [StringLength(255)]
      [DataMember(Order=10)]

        public string RspExWorksLoc { get; set; }
        /// <summary>
        /// RspFreightCost is declared before RspFull but has Order 12, so the serializer writes
        /// RspFull (11) first. Likewise RspTotalCost (18) is written before RspStatus (19).
        /// </summary>
        [DataMember(Order=12)]

        public decimal? RspFreightCost { get; set; }
        [DataMember(Order=11)]

        public int? RspFull { get; set; }
        [DataMember(Order=13)]

        public bool? RspHazard { get; set; }
        /// <summary>
        /// RspId is the key yet lacks Required, so only its 12-character limit is checked.
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=14)]

        public string RspId { get; set; }
        [StringLength(255)]
      [DataMember(Order=15)]

        public string RspNotes { get; set; }
        [DataMember(Order=16)]

        public DateTime? RspOrderValidTill { get; set; }
        [StringLength(50)]
      [DataMember(Order=17)]

        public string RspReference { get; set; }
        /// <summary>
        /// The nullable enum allows the status to be absent. DataContractSerializer writes enums by
        /// member name, so a number that is not a defined PurchaseOrderStatus member cannot be
        /// serialized.
        /// </summary>
        [DataMember(Order=19)]

        public PurchaseOrderStatus? RspStatus { get; set; }
        [DataMember(Order=18)]

        public decimal? RspTotalCost { get; set; }
        [StringLength(12)]
      [DataMember(Order=20)]

        public string SptId { get; set; }
        #endregion



    }
}
