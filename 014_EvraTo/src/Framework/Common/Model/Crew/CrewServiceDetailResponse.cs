/*
 * Returns one crew service row: crew and service ids, joiner and leaver line-up ids, and the
 * SvlId, CsaId, StsId and SgtId values. It also holds vessel and rank ids including RnkIdBudgeted,
 * optional start and end dates and a cancellation flag. Last-vessel and active-status text, a
 * nullable SasId, a vessel invoice id and an external service id complete the row.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceDetailResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string JoinerLineupId { get; set; }
        public string LeaverLineupId { get; set; }
        public string SvlId { get; set; }
        public string CsaId { get; set; }
        public string VesselId { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string RnkIdBudgeted { get; set; }
        public bool IsServiceCancelled { get; set; }
        public string LastServiceVessel { get; set; }
        public string ServiceActiveStatus { get; set; }
        public string StsId { get; set; }
        public string RankId { get; set; }
        public string SgtId { get; set; }
        public int? SasId { get; set; }
        public string VesselInvoiceId { get; set; }
        public string ServiceIdExternal { get; set; }

        #endregion
    }
}
