/*
 * Holds deck, hatch cover, manifold, cabin and passenger figures keyed by VesId. No member is
 * Required, and every measure and count is nullable, so a record may carry only the values that
 * are known.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class VesselCargoDeckCapacityHatchAndManofold
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(250)]
      [DataMember(Order=1)]

        public string CoverDescription { get; set; }
        [DataMember(Order=2)]

        public decimal? DeckArea { get; set; }
        [DataMember(Order=3)]

        public int? DeckCapacity { get; set; }
        [DataMember(Order=4)]

        public decimal? DeckStrength { get; set; }
        [StringLength(100)]
      [DataMember(Order=5)]

        public string Dimensions { get; set; }
        [DataMember(Order=6)]

        public decimal? DistanceFromMidshift { get; set; }
        [StringLength(250)]
      [DataMember(Order=7)]

        public string HatchCoverType { get; set; }
        [DataMember(Order=8)]

        public decimal? HeightOfDeck { get; set; }
        /// <summary>
        /// The serialized order differs from the declared order: NoOfCabins (10), NoOfManifolds
        /// (11), NoOfPassengers (12), VlkIdHoldVentilation (13), NoOfDeck (14), NoOfAftManifolds
        /// (15), NoOfForeManifolds (16).
        /// </summary>
        [DataMember(Order=15)]

        public int? NoOfAftManifolds { get; set; }
        [DataMember(Order=10)]

        public int? NoOfCabins { get; set; }
        [DataMember(Order=14)]

        public int? NoOfDeck { get; set; }
        [DataMember(Order=16)]

        public int? NoOfForeManifolds { get; set; }
        [DataMember(Order=11)]

        public int? NoOfManifolds { get; set; }
        [DataMember(Order=12)]

        public int? NoOfPassengers { get; set; }
        /// <summary>
        /// VesId is the key and the only identifier besides VlkIdHoldVentilation. With Order 9 it
        /// is written right after HeightOfDeck (8).
        /// </summary>
        [StringLength(12)]
      [Key]
      [DataMember(Order=9)]

        public string VesId { get; set; }
        [StringLength(12)]
      [DataMember(Order=13)]

        public string VlkIdHoldVentilation { get; set; }
        #endregion



    }
}
