/*
 * StartDate and EndDate bounds, each defaulting to DateTime.MinValue when omitted.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class RetrieveSireInspectionAndFindingsImportLogsRequest
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
