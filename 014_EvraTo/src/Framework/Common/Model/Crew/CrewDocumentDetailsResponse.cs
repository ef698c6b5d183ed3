/*
 * Returns one crew document: its ids, description, number, country and status id, nullable issue
 * and expiry dates, a nullable warning-day count and an IsPrimary flag. The nullable dates and the
 * int? count let an unset value differ from zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentDetailsResponse
    {
        #region Public Properties

        public string CrewDocumentId { get; set; }
        public string CrewId { get; set; }
        public string DocumentId { get; set; }
        public string DocDescription { get; set; }
        public int? WarningDaysInNumber { get; set; }
        public string DocNumber { get; set; }
        public string DocCountry { get; set; }
        public string DocStatusId { get; set; }
        public DateTime? DocIssuedDate { get; set; }
        public DateTime? DocExpiryDate { get; set; }
        public bool IsPrimary { get; set; }

        #endregion
    }
}
