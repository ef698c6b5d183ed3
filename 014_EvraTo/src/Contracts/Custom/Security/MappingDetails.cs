/*
 * One mapped item with a Guid id, name, identifier, module name, a primary flag and a three-state
 * permission flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Security
{
    public class MappingDetails
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Identifier { get; set; }
        public bool? HasPermission { get; set; }
        public bool IsPrimary { get; set; }
        public string ModuleName { get; set; }
    }
}
