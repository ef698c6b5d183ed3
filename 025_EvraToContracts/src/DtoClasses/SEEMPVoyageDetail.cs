/*
 * Carries one voyage-detail row as a data contract. It holds engine, fuel, power, wind and passage
 * figures for a vessel's voyage, plus the linked Poslist record and the port ids. IsSeapassage,
 * TotalConsumption and MissingVoyageAttributeData have no Order, so they are serialized first,
 * alphabetically, ahead of the numbered members. No logic runs here; other layers fill and read
 * the values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.DtoClasses.SEEMPVoyageDetailTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class SEEMPVoyageDetail
    {
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string PosId { get; set; }

        [DataMember]
        public bool IsSeapassage { get; set; }

        /// <summary>
        /// TotalConsumption is a separate nullable decimal, and nothing in this class sums the Svd
        /// fuel columns into it.
        /// </summary>
        [DataMember]
        public decimal? TotalConsumption { get; set; }

        /// <summary>
        /// The list has no initializer and stays null until assigned; it holds
        /// SEEMPVoageAttributeDetail entries.
        /// </summary>
        [DataMember]
        public List<SEEMPVoageAttributeDetail> MissingVoyageAttributeData { get; set; }

        /// <summary>
        /// Poslist and SvdCharterSpeed share Order 46, and PoslistPlaId and SvdLngcargoFuelCons
        /// share Order 47. The serializer breaks such ties alphabetically, so Poslist is written
        /// before SvdCharterSpeed and PoslistPlaId before SvdLngcargoFuelCons.
        /// </summary>
        [DataMember(Order = 46)]
        public DtoClasses.SEEMPVoyageDetailTypes.Poslist Poslist { get; set; }

        [StringLength(12)]
        [DataMember(Order = 42)]
        public string PoslistChtId { get; set; }

        [StringLength(3)]
        [DataMember(Order = 47)]
        public string PoslistPlaId { get; set; }

        [StringLength(12)]
        [DataMember(Order = 44)]
        public string PosPortFrom { get; set; }

        [StringLength(12)]
        [DataMember(Order = 45)]
        public string PosPortTo { get; set; }

        [StringLength(12)]
        [DataMember(Order = 2)]
        public string SphId { get; set; }

        /// <summary>
        /// The figures mix nullable float and nullable decimal; for example, SvdAeFuelCon is float
        /// while SvdDoFuelCons is decimal, so arithmetic across them needs an explicit conversion.
        /// </summary>
        [DataMember(Order = 3)]
        public Nullable<float> SvdAeFuelCon { get; set; }

        [DataMember(Order = 4)]
        public Nullable<float> SvdAePwrOut { get; set; }

        [DataMember(Order = 5)]
        public Nullable<float> SvdAerunHrs { get; set; }

        [DataMember(Order = 6)]
        public Nullable<decimal> SvdAncHrs { get; set; }

        [DataMember(Order = 7)]
        public Nullable<decimal> SvdBall { get; set; }

        [DataMember(Order = 8)]
        public Nullable<float> SvdBoilFuelCons { get; set; }

        [DataMember(Order = 9)]
        public Nullable<decimal> SvdBreakHrs { get; set; }

        [DataMember(Order = 10)]
        public Nullable<float> SvdCargo { get; set; }

        [DataMember(Order = 46)]
        public Nullable<decimal> SvdCharterSpeed { get; set; }

        /// <summary>
        /// SvdDelete is a plain bool, so it always has a value and Required cannot fail for it.
        /// </summary>
        [Required]
        [DataMember(Order = 11)]
        public bool SvdDelete { get; set; }

        [DataMember(Order = 12)]
        public Nullable<float> SvdDisEngine { get; set; }

        [DataMember(Order = 13)]
        public Nullable<float> SvdDistPassage { get; set; }

        [DataMember(Order = 14)]
        public Nullable<decimal> SvdDoFuelCons { get; set; }

        [DataMember(Order = 15)]
        public Nullable<float> SvdDrft { get; set; }

        [DataMember(Order = 16)]
        public Nullable<decimal> SvdFoFuelCons { get; set; }

        [DataMember(Order = 17)]
        public Nullable<decimal> SvdGoFuelCons { get; set; }

        /// <summary>
        /// SvdId is the key and is limited to 12 characters. PosId, SphId and VesId share that
        /// limit, but none of them is Required.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 18)]
        [Key]
        public string SvdId { get; set; }

        [DataMember(Order = 47)]
        public Nullable<decimal> SvdLngcargoFuelCons { get; set; }

        [DataMember(Order = 19)]
        public Nullable<decimal> SvdLngFuelCons { get; set; }

        [DataMember(Order = 20)]
        public Nullable<decimal> SvdLsfoFuelCons { get; set; }

        [DataMember(Order = 21)]
        public Nullable<float> SvdMeFuelCon { get; set; }

        [DataMember(Order = 22)]
        public Nullable<float> SvdMePwrOut { get; set; }

        [DataMember(Order = 23)]
        public Nullable<float> SvdMerunHrs { get; set; }

        /// <summary>
        /// SvdNoRecs is the only integer figure in the class.
        /// </summary>
        [DataMember(Order = 24)]
        public Nullable<int> SvdNoRecs { get; set; }

        /// <summary>
        /// SvdPosDate1 and SvdPosDate2 are both nullable, so code measuring the span between them
        /// must check both first.
        /// </summary>
        [DataMember(Order = 25)]
        public Nullable<System.DateTime> SvdPosDate1 { get; set; }

        [DataMember(Order = 26)]
        public Nullable<System.DateTime> SvdPosDate2 { get; set; }

        [DataMember(Order = 27)]
        public Nullable<decimal> SvdPropEng { get; set; }

        [DataMember(Order = 28)]
        public Nullable<float> SvdPropPitch { get; set; }

        [DataMember(Order = 29)]
        public Nullable<float> SvdRevPer1000 { get; set; }

        [DataMember(Order = 30)]
        public Nullable<float> SvdShftPwrOut { get; set; }

        [DataMember(Order = 31)]
        public Nullable<float> SvdShftRunHrs { get; set; }

        [DataMember(Order = 32)]
        public Nullable<float> SvdSlip { get; set; }

        [DataMember(Order = 33)]
        public Nullable<float> SvdSludge { get; set; }

        [DataMember(Order = 34)]
        public Nullable<float> SvdTrmStrn { get; set; }

        [DataMember(Order = 35)]
        public Nullable<float> SvdTurbPwrOut { get; set; }

        [DataMember(Order = 36)]
        public Nullable<float> SvdTurbRunHrs { get; set; }

        [DataMember(Order = 37)]
        public Nullable<float> SvdVoyHrs { get; set; }

        [DataMember(Order = 38)]
        public Nullable<decimal> SvdWindDir { get; set; }

        [DataMember(Order = 39)]
        public Nullable<decimal> SvdWindForce { get; set; }

        /// <summary>
        /// Unlike the other contracts in this folder, VesId has no Required attribute here, so a
        /// null value passes validation.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 40)]
        public string VesId { get; set; }
    }
}
