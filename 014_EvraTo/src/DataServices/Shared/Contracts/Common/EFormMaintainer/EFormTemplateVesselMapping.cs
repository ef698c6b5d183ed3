/*
 * Describes a vessel in relation to an e-form template: the mapping and template ids, a deleted
 * flag, and a wide set of vessel attributes such as type, IMO number, build date, size, flag,
 * country, office, group, client and fleet. The class also carries a nullable record count and a
 * mapped flag.
 */
using System;
namespace EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer
{
    public class EFormTemplateVesselMapping
    {
        public string EtvId { get; set; }
        public string EtpId { get; set; }
        public bool IsDeleted { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string Type { get; set; }
        public string ImoNumber { get; set; }
        public DateTime? BuiltDate { get; set; }
        public string Size { get; set; }
        public string VesselType { get; set; }
        /// <summary>
        /// A nullable count that sits on the row itself rather than on a wrapper.
        /// </summary>
        public int? TotalRecords { get; set; }
        public string OfficeName { get; set; }
        public string GroupName { get; set; }
        public string ClientName { get; set; }
        public string Flag { get; set; }
        public string VtyId { get; set; }
        public string VesGenTypeId { get; set; }
        public string VesGeTypeDescription { get; set; }
        public string Country { get; set; }
        public string GroupId { get; set; }
        public string DimensionId { get; set; }
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string ClientId { get; set; }
        public string ClientFleetId { get; set; }
        public string ClientFleetName { get; set; }
        /// <summary>
        /// An independent boolean alongside IsDeleted. Neither flag constrains the other here.
        /// </summary>
        public bool IsMappedRecord { get; set; }
    }
}
