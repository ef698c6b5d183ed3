/*
 * Combines Sol-prefixed, Rod-prefixed and OrderLine-prefixed fields in one flat record, next to
 * the nested OrderLine object, keyed by SolId. Serialization follows Order, so RodDiscount (1) and
 * RodId (2) come first and RodLineNo (12) comes last.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.SupplierOrderLineTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class SupplierOrderLine
    {
        #region Constructors




        #endregion

        #region Properties
        [DataMember(Order = 9)]

        public OrderLine OrderLine { get; set; }
        [StringLength(12)]
      [DataMember(Order=6)]

        public string OrderLinePtrId { get; set; }
        /// <summary>
        /// The flag is a byte rather than a bool. Required is always met for it, so an unset value
        /// arrives as 0.
        /// </summary>
        [Required]
      [DataMember(Order=11)]

        public byte OrderLineRodDeleted { get; set; }
        [StringLength(255)]
      [DataMember(Order=7)]

        public string OrderLineRodNotes { get; set; }
        [DataMember(Order=8)]

        public int? OrderLineRodQuantityEnquired { get; set; }
        [DataMember(Order=1)]

        public decimal? RodDiscount { get; set; }
        [StringLength(12)]
      [Required]
      [DataMember(Order=2)]

        public string RodId { get; set; }
        [Required]
      [DataMember(Order=12)]

        public int RodLineNo { get; set; }
        [DataMember(Order=3)]

        public int? SolExWorks { get; set; }
        /// <summary>
        /// SolId is the key. It sits at Order 10, between the nested OrderLine (9) and
        /// OrderLineRodDeleted (11), and has no Required, so null passes validation.
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=10)]

        public string SolId { get; set; }
        [StringLength(2000)]
      [DataMember(Order=4)]

        public string SolNotes { get; set; }
        [DataMember(Order=5)]

        public decimal? SolUnitPrice { get; set; }
        #endregion



    }
}
