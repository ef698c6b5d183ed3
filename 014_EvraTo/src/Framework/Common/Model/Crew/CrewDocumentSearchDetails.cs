/*
 * Flattens one crew-and-document search result row. It holds crew identity, rank, nationality,
 * mobilisation and CMP cells and owner pool, each with id and description. It also carries crew
 * status, vessel, optional service dates and the document's own fields. IsDocumentMissing is a
 * separate flag next to those fields. AttachmentCount is a plain int, so it reads zero rather than
 * null when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentSearchDetails
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string RankId { get; set; }
        public string NationalityId { get; set; }
        public string PId { get; set; }
        public string EmploymentType { get; set; }
        public string ForeName { get; set; }
        public string SurName { get; set; }
        public string CrewPersonalRankShortCode { get; set; }
        public string CrewPersonalRankDesc { get; set; }
        public string NationalityDesc { get; set; }
        public string MobilisationCellId { get; set; }
        public string CMPCellId { get; set; }
        public string OwnerPoolId { get; set; }
        public string MobilisationCellDesc { get; set; }
        public string CMPCellDesc { get; set; }
        public string OwnerPoolDesc { get; set; }
        public string CrewStatus { get; set; }
        public string Vessel { get; set; }
        public DateTime? ServiceStart { get; set; }
        public DateTime? ServiceEnd { get; set; }
        public string DocDescription { get; set; }
        public bool IsDocumentMissing { get; set; }
        public string DocNumber { get; set; }
        public string DocCountry { get; set; }
        public DateTime? DocIssuedDate { get; set; }
        public DateTime? DocExpiryDate { get; set; }
        /// <summary>
        /// Nullable count of warning days, held apart from DocExpiryDate.
        /// </summary>
        public int? WarningDaysInNumber { get; set; }
        public string DocStatus { get; set; }
        public bool IsPrimary { get; set; }
        public string CrdId { get; set; }
        public int AttachmentCount { get; set; }

        #endregion

    }
}
