/*
 * A serializable data contract for one sea passage entry keyed by PosId. It holds dates, port
 * endpoints, distance, speeds, trade and type codes, vessel and voyage ids, and a weather value,
 * and has no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region AutoLogSeaPassage DC
    [DataContract]
    [Serializable]
    public class AutoLogSeaPassage
    {
        [DataMember(Order = 7)]
        public float? AverageSpeed { get; set; }

        [DataMember(Order = 13)]
        public decimal? Crew { get; set; }

        [DataMember(Order = 6)]
        public float? Distance { get; set; }

        [DataMember(Order = 1)]
        public DateTime? FromDate { get; set; }

        [DataMember(Order = 2)]
        [StringLength(3)]
        public String PlaId { get; set; }

        /// <summary>
        /// PortFrom and PortTo use types nested in AutoLogSeaPassageTypes, which must themselves be
        /// serializable for this contract to serialize.
        /// </summary>
        [DataMember(Order = 3)]
        public AutoLogSeaPassageTypes.PortFrom PortFrom { get; set; }

        [DataMember(Order = 4)]
        public AutoLogSeaPassageTypes.PortTo  PortTo { get; set; }

        [DataMember(Order = 14)]
        [StringLength(12)]
        [Key]
        public String PosId { get; set; }

        [DataMember(Order = 5)]
        public DateTime? ToDate { get; set; }

        [DataMember(Order = 8)]
        [StringLength(1)]
        public String Trade { get; set; }

        [DataMember(Order = 9)]
        [StringLength(1)]
        public String Type { get; set; }

        [DataMember(Order = 11)]
        [StringLength(12)]
        [Required]
        public String VesId { get; set; }

        [DataMember(Order = 12)]
        [StringLength(12)]
        public String VoyId { get; set; }

        [DataMember(Order = 10)]
        [Required]
        public Byte WeatherOut { get; set; }

        /// <summary>
        /// A non-nullable Double with no Order, unlike the nullable float AverageSpeed, so it is
        /// written first and sends 0 when unset. Nothing here relates the two speeds.
        /// </summary>
        [DataMember]
        public Double SeaPassageAverageSpeed { get; set; }
    }
    #endregion

}
