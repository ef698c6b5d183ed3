/*
 * Flat row shape for one charter record, with vessel, charter, office and client ids paired with
 * names, plus commencement, end and current-voyage dates. Ids and display names are set
 * independently.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;


namespace EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail
{
    public class PrimaryCharterDetailsListResponse
    {
        public string VPC_ID { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string PrimaryCharterId { get; set; }
        public string PrimaryCharterName { get; set; }
        public string OfficeDOCId { get; set; }
        public string OfficeDOCName { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// All dates here are nullable, so any of them may be absent.
        /// </summary>
        public DateTime? CommenceDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string TcTypeId { get; set; }
        public string TcTypeName { get; set; }
        public string CurrentPosId { get; set; }
        public string CurrentCharterId { get; set; }
        public string CurrentCharterName { get; set; }
        public string CurrentCharterRefNo { get; set; }
        public DateTime? CurrentCharterStartDate { get; set; }
        public DateTime? CurrentCharterEndDate { get; set; }
        /// <summary>
        /// RemainingMonths is a string, so no numeric range is enforced on it here.
        /// </summary>
        public string RemainingMonths { get; set; }
        public DateTime? CurrentVoyageActivityStartDate { get; set; }
        public DateTime? CurrentVoyageActivityEndDate { get; set; }
        /// <summary>
        /// RowNumber is a plain int and reads 0 when unset.
        /// </summary>
        public int RowNumber { get; set; }
    }
}
