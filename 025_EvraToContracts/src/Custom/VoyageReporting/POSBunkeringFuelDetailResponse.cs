/*
 * Describes one tank's fuel figures for a bunkering entry, with the tank's name and capacity
 * beside its ids. The three quantities are nullable and set independently: FinalQuantity is not
 * computed here from InitialQuantity plus BunkeredQuantity.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    [DataContract]
    public class POSBunkeringFuelDetailResponse
    {
        [DataMember]
        public string PbtId { get; set; }
        [DataMember]
        public string PbnId { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string TankId { get; set; }
        [DataMember]
        public string TankType { get; set; }
        [DataMember]
        public decimal? InitialQuantity { get; set; }
        [DataMember]
        public decimal? BunkeredQuantity { get; set; }
        [DataMember]
        public decimal? FinalQuantity { get; set; }
        /// <summary>
        /// IsDeleted stays on the row, so readers have to filter on it themselves. It is false when
        /// unset.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string TankName { get; set; }
        [DataMember]
        public decimal? TankCapacity { get; set; }
    }
}
