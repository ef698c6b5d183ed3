/*
 * Log entry for a salary transfer letter download: the letter id, its type and whether the
 * download succeeded.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class STLReportDownloadLogRequest
    {
        public string SalaryTransferLetterID { get; set; }

        /// <summary>
        /// Newtonsoft writes and reads this as the enum member name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewSalaryTransferLetterType SalaryTransferLetterType { get; set; }

        public bool IsDownloadSuccesful { get; set; }
    }
}
