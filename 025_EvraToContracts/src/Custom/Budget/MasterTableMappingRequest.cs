/*
 * Names one record by Identifier together with the master mapping table and module it belongs to.
 * Neither enum is nullable, so each request carries a table and a module, which are the enums'
 * zero values when unset.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class MasterTableMappingRequest
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public MasterMappingTablesEnum TableName { get; set; }

        [DataMember]
        public MasterTableMappingModule ModuleName { get; set; }
    }
}
