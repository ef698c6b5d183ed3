/*
 * A library attribute: its name, a free-text other value, its type, a deletion flag that defaults
 * to false, and four identifiers.
 */
namespace EvraTo.Contracts.Custom.JSALibrary
{
    public class JSALibraryAttributeDetail
    {
        public string AttributeName { get; set; }
        public string Other { get; set; }
        public string JslId { get; set; }
        public string AttributeType { get; set; }
        public bool IsDeleted { get; set; }
        public string JadId { get; set; }
        public string JobId { get; set; }
    }
}
