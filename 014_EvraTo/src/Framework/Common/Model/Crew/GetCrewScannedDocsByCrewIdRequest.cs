/*
 * Request carrying a crew id plus optional matched ids, document category and cloud upload status.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewScannedDocsByCrewIdRequest
    {
        public string CrewId { get; set; }

        public List<string>? MatchedIds { get; set; }

        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write and read this enum by name rather than
        /// by number. ClouduploadStatus below has no such attribute and follows the serializer's
        /// default enum handling.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DocumentCategory? DocumentCategoryType { get; set; }
        public CloudUploadStatus? ClouduploadStatus { get; set; }
    }
}
