/*
 * Task save request held as public fields: a schema id, a type, source details, a description, a
 * status, an execution type, and arrays of key-value labels and tags.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class SaveTaskRequestV3
    {
        public int schemaId;
        public string type;
        public string source;
        public string sourceURL;
        public string description;
        public string status;
        public string taskExecutionType;
        public KeyValueRequestV3[] labels;
        public KeyValueRequestV3[] tags;
    }
}
