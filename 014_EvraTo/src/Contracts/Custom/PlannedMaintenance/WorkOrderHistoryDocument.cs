/*
 * Describes one document record as plain properties. It holds ids, title, file path, cloud file
 * name, dates, a web address, a numeric document type and a cloud upload status. Only the status
 * has special serialization: Json.NET writes it by enum member name instead of number.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryDocument
    {
        #region Properties

        public string WhdId { get; set; }
        public string PwhId { get; set; }
        public string MlaId { get; set; }
        public string Title { get; set; }
        public bool IsDeleted { get; set; }
        public bool TransferToOffice { get; set; }
        public string FilePath { get; set; }
        public string EttId { get; set; }
        /// <summary>
        /// This is a non-nullable value type, so it always holds some Guid even when never
        /// assigned.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }
        public string ThbId { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FileDescription { get; set; }
        public string DatId { get; set; }
        public string VesId { get; set; }
        public string DctId { get; set; }
        public string SsmId { get; set; }
        public string Originator { get; set; }
        public string CategoryName { get; set; }
        public string CloudFileName { get; set; }
        public string SourceId { get; set; }
        /// <summary>
        /// The type is held as a nullable int rather than an enum, so any integer is accepted here.
        /// </summary>
        public int? DocumentType { get; set; }
        public string WebAddress { get; set; }
        public bool CanRequestDocument { get; set; }
        /// <summary>
        /// StringEnumConverter writes the status as its member name and writes a null status as
        /// null, and by default reading still accepts numeric values too.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CloudUploadStatus? CloudDocumentStatus { get; set; }

        #endregion Properties
    }
}
