/*
 * Holds a StartDate and EndDate; nothing here checks their order.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class RetrieveSireInspectionImportLogsRequest
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
