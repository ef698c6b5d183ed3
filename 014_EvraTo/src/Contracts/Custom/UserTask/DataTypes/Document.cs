/*
 * A document data type with text, source type, identifier, names and file type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class Document : IDataType
    {
        public string Text { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DocumentSourceType SourceType { get; set; }

        /// <summary>
        /// Read-only and derived from SourceType, so Newtonsoft writes it out but ignores it when
        /// reading.
        /// </summary>
        public string SourceTypeDescription { get { return SourceType.ToString(); } }
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
    }


}
