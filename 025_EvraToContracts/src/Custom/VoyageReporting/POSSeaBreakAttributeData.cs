/*
 * Holds one attribute value, SbaValue, together with the ids for fuel type, attribute, tank and
 * grade, their display names, and flags and an index that steer editing and display order. The
 * class has no behaviour; all values come from whoever fills it.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    [DataContract]
    public class POSSeaBreakAttributeData
    {
        [DataMember]
        public string SbaId { get; set; }
        [DataMember]
        public string SpbId { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string PlkIdFuelType { get; set; }
        /// <summary>
        /// SbaValue is nullable, so an empty entry stays distinct from a value of zero.
        /// </summary>
        [DataMember]
        public decimal? SbaValue { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string PlkIdAttribute { get; set; }
        [DataMember]
        public string SbaTankId { get; set; }
        [DataMember]
        public string SbaGradeId { get; set; }
        [DataMember]
        public string SbaReason { get; set; }
        [DataMember]
        public string AttributeName { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }
        [DataMember]
        public bool IsViewOnly { get; set; }
        /// <summary>
        /// SortIndex is a plain int, so a row built without one carries 0.
        /// </summary>
        [DataMember]
        public int SortIndex { get; set; }
        [DataMember]
        public string FuelTypeName { get; set; }
        [DataMember]
        public string TankName { get; set; }
        [DataMember]
        public string GradeName { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        /// <summary>
        /// TankCapacity is float? here but decimal? in POSBunkeringFuelDetailResponse. Copying
        /// between the two needs an explicit cast, and float keeps only about seven significant
        /// digits, so values may round.
        /// </summary>
        [DataMember]
        public float? TankCapacity { get; set; }
    }
}
