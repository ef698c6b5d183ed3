/*
 * Reports missing SEEMP voyage data: the columns concerned as SeempVoyageMissingField items, the
 * affected SEEMPVoyageDetail rows, and a status flag with text and code.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVoyageMissingRecord
    {
        public List<SeempVoyageMissingField> ColumnList { get; set; }
        public List<EvraTo.Contracts.DtoClasses.SEEMPVoyageDetail> MissingVoyageData { get; set; }
        public bool Status { get; set; }
        public string? StatusText { get; set; }
        public string? SphId { get; set; }
        public string? StatusCode { get; set; }
    }
}
