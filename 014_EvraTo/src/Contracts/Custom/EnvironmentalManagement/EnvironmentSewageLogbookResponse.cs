/*
 * One sewage logbook record, both as returned to callers and as sent back in
 * EnvironmentSewageLogbookDetailRequest for sign-off. It groups the discharge period and position,
 * the port, and the status, special area and sewage type, each as an id or code plus a
 * description. It also holds the quantities and the reporter, approver, verifier and delete trail,
 * each with a name, rank and date.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentSewageLogbookResponse
    {
        public string RecordId { get; set; }
        public string EntId { get; set; }
        /// <summary>
        /// DischargeTypeCode is a plain int, so an absent value reads as 0, while the DischargeType
        /// enum beside it is nullable and written by name.
        /// </summary>
        public int DischargeTypeCode { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool AtPort { get; set; }
        public bool AtSea { get; set; }
        /// <summary>
        /// Positions are single strings here, unlike the separate degree, minute and direction
        /// fields on SewageBlackGreyWaterDetail, so mapping between the two has to join or split
        /// them.
        /// </summary>
        public string StartLatitude { get; set; }
        public string StartLongitude { get; set; }
        public string EndLatitude { get; set; }
        public string EndLongitude { get; set; }

        public string PortId { get; set; }
        public string PortName { get; set; }

        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }

        public string SpecialArea { get; set; }
        public string SpecialAreaDescription { get; set; }

        public string SewageType { get; set; }
        public string SewageTypeDescription { get; set; }


        /// <summary>
        /// Distance and speed are nullable decimals, so an unknown value stays null rather than
        /// becoming 0.
        /// </summary>
        public decimal? DistanceFromNearestLand { get; set; }
        public decimal? ShipSpeed { get; set; }

        
        public string TankName { get; set; }
        public decimal? DischargeQuantity { get; set; }
        public bool IsMaxApprovedDischargeRate { get; set; }
        public bool IsDeleted { get; set; }


        public string ReportedById { get; set; }
        public string Reporter { get; set; }
        public string ReporterRank { get; set; }
        public DateTime? ReportedDate { get; set; }


        public string ApproverId { get; set; }
        public string Approver { get; set; }
        public string ApproverRank { get; set; }
        public DateTime? ApprovedDate { get; set; }


        public string VerifierId { get; set; }
        public string Verifier { get; set; }
        public string VerifierRank { get; set; }
        public DateTime? VerifiedDate { get; set; }

        public string DeleteReason { get; set; }
        public string DeletedByName { get; set; }
        public string DeletedByRank { get; set; }
        public DateTime? DeleteDate { get; set; }
        public string ReopenComment { get; set; }
        public string ReportPrintFooterDescription { get; set; }
        public bool IsValidated {get; set;}
    }
}
