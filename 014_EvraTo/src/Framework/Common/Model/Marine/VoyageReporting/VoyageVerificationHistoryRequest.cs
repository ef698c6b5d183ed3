/*
 * Request filter that adds a date range, identifiers and an event id list to whatever
 * BasePagedRequest supplies.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class VoyageVerificationHistoryRequest : BasePagedRequest
    {
        public string MenuType { get; set; }

        public string VesselId { get; set; }

        public string Identifier { get; set; }

        /// <summary>
        /// Not nullable, so an unset start or end date defaults to DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string VoyageNumber { get; set; }

        public List<string> EventIds { get; set; }
    }
}
