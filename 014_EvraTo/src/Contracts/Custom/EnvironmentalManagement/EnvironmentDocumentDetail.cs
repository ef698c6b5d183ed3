/*
 * Metadata for one environment document: id, title, description, category enum, WasteId, IsDeleted
 * flag, file path, attachment id and name, a Guid and creation time.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentDocumentDetail
    {
        public string EmdId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EnvironmentDocumentCategory DocumentCategory { get; set; }

        public string WasteId { get; set; }

        public bool IsDeleted { get; set; }

        public string FilePath { get; set; }

        public string EttId { get; set; }

        public string EttFileName { get; set; }

        /// <summary>
        /// Guid is a value type, so an unset UniqueIdentifier is Guid.Empty, not null.
        /// </summary>
        public Guid UniqueIdentifier { get; set; }

        public DateTime? CreatedOn { get; set; }
    }
}
