using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Fuel change-over record; the enum is serialized by name.
    /// </summary>
    public class FuelChangeOverDetail
    {
        /// <summary>
        /// Hold Vessel Identifier
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Hold Passage Nav Position identifier.
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// Hold Sea Passage Activity identifier.
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Hold Passage Sea Fuel change history identifier.
        /// </summary>
        public string PsfId { get; set; }

        /// <summary>
        /// Hold Change over date.
        /// </summary>
        public System.DateTime? ChangeOverDate { get; set; }

        /// <summary>
        /// The numbered lat/long pairs are decimal?, so a missing value stays null instead of 0.
        /// </summary>
        public decimal? SpaNewLat1 { get; set; }

        public decimal? SpaNewLong1 { get; set; }

        public decimal? SpaNewLat2 { get; set; }

        public decimal? SpaNewLong2 { get; set; }
        /// <summary>
        /// Held as text, unlike the decimal pairs above.
        /// </summary>
        public string SpaLat3 { get; set; }

        public string SpaLong3 { get; set; }

        /// <summary>
        /// Free text.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Fuel and grade types are plain strings for the high and low sulphur sides.
        /// </summary>
        public string HighSulphurFuelType { get; set; }

        public string LowSulphurFuelType { get; set; }

        public string HighSulphurGradeType { get; set; }

        public string LowSulphurGradeType { get; set; }

        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool IsOnAnchorage { get; set; }

        /// <summary>
        /// The id sits beside its display text; nothing keeps the two in sync.
        /// </summary>
        public string PortCallLocationId { get; set; }

        public string PortCallLocation { get; set; }

        /// <summary>
        /// Hold Sea Fuel change over Event Attribute(Prop,Aux)
        /// </summary>
        public List<PortEventAttributeDetail> FuelRob { get; set; }
        /// <summary>
        /// Hold FuelChangeOverType (Fin,Start)
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public FuelChangeOverType ChangeOverType { get; set; }
        /// <summary>
        /// Hold Passage Port Fuel identifier. (Identifies Port Id if ChangeOverType as Arrival And PassageSeaFuel Id if ChangeOverType as Start)
        /// </summary>
        public string PpfId { get; set; }

        /// <summary>
        /// Hold Tank Identifier as per HighFuel FuelOil Activity details Configurations.
        /// </summary>
        public string HighTankId { get; set; }

        /// <summary>
        /// Hold Tank Identifier as per Low Fuel Diesel Oil Activity details Configurations.
        /// </summary>
        public string LowTankId { get; set; }

        /// <summary>
        /// Hold Place Identifier
        /// </summary>
        public string PlaId { get; set; }

        /// <summary>
        /// Hold Sea Passage Activity Description.
        /// </summary>
        public string SpaDesc { get; set; }

    }
}
