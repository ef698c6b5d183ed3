/*
 * StartDate and EndDate with an OfficeId string explicitly initialized to null, the same as its
 * default.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class RetrieveSireInspectionsRequest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string OfficeId { get; set; } = null;
    }
}
