/*
 * One RENTEVIA entry for a vessel: estimated entry date, status, change-over hours, charter
 * details, sulphur figures, voyage and port, from and to tank grades with their categories and
 * specifications, and a list of RENTEVIAEquipmentDetail rows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIADetail
    {
        public string? VesselID { get; set; }

        public string? RENTEVIADetailID { get; set; }

        public DateTime? EstimatedEntryDate { get; set; }

        /// <summary>
        /// Here the status is a plain string, whereas RENTEVIADetailRequest filters with a list of
        /// the RENTEVIAStatus enum.
        /// </summary>
        public string? RENTEVIAStatus { get; set; }

        public decimal? ChangeOverHours { get; set; }

        public string? CharterID { get; set; }
        public string? CharterCompany { get; set; }
        public string? CharterVessel { get; set; }
        public string? CharterNumber { get; set; }
        public string? CharterVoyage { get; set; }
        public string? ChartererName { get; set; }

        /// <summary>
        /// RequiredSulphur, HSFOSulphurContent and LSFOSulphurContent are nullable decimals. This
        /// class makes no comparison between them.
        /// </summary>
        public decimal? RequiredSulphur { get; set; }

        public decimal? HSFOSulphurContent { get; set; }

        public decimal? LSFOSulphurContent { get; set; }

        public string? VoyageNumber { get; set; }

        /// <summary>
        /// Serialized by member name. As a non-nullable enum, it takes its zero-valued default when
        /// the input omits it.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VoyageCharterType CharterType { get; set; }

        public string? PortID { get; set; }

        public List<RENTEVIAEquipmentDetail>? ListOfEquipmentDetail { get; set; }

        public string? ShipVoyageNo { get; set; }

        public string? PortName { get; set; }

        public string? GrdIdFromTank { get; set; }

        public string? GrdFromTankDescription { get; set; }

        public string? GrdIdToTank { get; set; }

        public string? GrdToTankDescription { get; set; }

        public string? GrdFromCategoryID { get; set; }

        public string? GrdToCategoryID { get; set; }

        /// <summary>
        /// To identify this request is come from Change Over hour.
        /// </summary>
        public bool? IsFromChangeOverHour { get; set; }
        public string? RenteviaRegionId { get; set; }

        public string? GrdIdFromSpec { get; set; }
        public string? GrdIdToSpec { get; set; }
    }
}
