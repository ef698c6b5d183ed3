/*
 * One report-type entry with a description, a comment, a nullable required flag and a 16-bit
 * ImdOrder value.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazoccReportType
    {
        public string Comment { get; set; }
        public string Description { get; set; }
        public bool? ImdEuipRequired { get; set; }
        public string ImdId { get; set; }
        public Int16 ImdOrder { get; set; }
    }
}
