/*
 * Describes one discharge-to-atmosphere entry for a vessel: method, time span, start and end
 * positions, port and berth, category, quantity, remarks and a PartDetail list of
 * ODSGasSupplytoShipDetail rows. It holds data only and performs no checks.
 */
using System;
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeToAtmosphereDetail
    {
        public string DischargeId { get; set; }

        public string VesselId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeMethod DischargeMethod { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Each position is split into degrees, minutes and a direction string for each end. All
        /// numbers are nullable, so a partial position can be stored, and nothing here validates
        /// ranges.
        /// </summary>
        public decimal? StartLatitudeDeg { get; set; }

        public decimal? StartLatitudeMin { get; set; }

        public string StartLatDirection { get; set; }

        public decimal? EndLatitudeDeg { get; set; }

        public decimal? EndLatitudeMin { get; set; }

        public string EndLatDirection { get; set; }

        public decimal? StartLongitudeDeg { get; set; }

        public decimal? StartLongitudeMin { get; set; }

        public string StartLongDirection { get; set; }

        public decimal? EndLongitudeDeg { get; set; }

        public decimal? EndLongitudeMin { get; set; }

        public string EndLongDirection { get; set; }

        public string PrtId { get; set; }

        public string PortName { get; set; }

        public string BerthName { get; set; }

        public string EntId { get; set; }

        /// <summary>
        /// Unlike the EntId string, EntCode is a non-nullable int and defaults to 0 when absent.
        /// </summary>
        public int EntCode { get; set; }

        public string Remarks { get; set; }

        public string PtrId { get; set; }

        public string DischargeFromId { get; set; }


        /// <summary>
        /// Not initialised, so PartDetail is null until set.
        /// </summary>
        public List<ODSGasSupplytoShipDetail> PartDetail { get; set; }

        public bool IsDeleted { get; set; }

        public decimal? DischargeQuantity { get; set; }

        public string EalIdCategory { get; set; }

        public string Category { get; set; }

        public string DischargeFrom { get; set; }

        public string VoyId { get; set; }
    }
}
