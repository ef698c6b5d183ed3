/*
 * Describes one document attached to a change request: title, category, file path and stored-file
 * reference. Newtonsoft.Json writes DocumentCategory by enum name. UniqueIdentifier is a
 * non-nullable Guid, so an unset value is Guid.Empty.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocDocumentDetail
    {
        public string MdtId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MOCDocumentCategory DocumentCategory { get; set; }

        public string ModId { get; set; }

        public bool IsDeleted { get; set; }

        public string FilePath { get; set; }

        public string EttId { get; set; }

        public string EttFileName { get; set; }

        public Guid UniqueIdentifier { get; set; }

        public DateTime? CreatedOn { get; set; }
    }
}
