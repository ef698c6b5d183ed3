/*
 * Holds one spare part type with its id, code, name and description, and carries its order types
 * both as full mapping entries and as plain strings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class SparePartType
    {
        public string SptId { get; set; }
        public string SptCode { get; set; }
        public string SptName { get; set; }
        public string SptDescription { get; set; }
        public List<OrderTypeSparePartMappingDetails> OrderTypeSparePartMappings { get; set; }
        public List<string> OrderTypes { get; set; }
    }
}
