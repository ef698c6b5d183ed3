/*
 * Returns a mapped master record with its identifier, description, rank and rank category sequence
 * numbers, and the table and module it belongs to.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class MasterTableMappingResponse
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal RankSequenceNumber { get; set; }

        [DataMember]
        public decimal RankCategorySequenceNumber { get; set; }

        /// <summary>
        /// Unlike in the request, TableName and ModuleName are nullable here, so a response may
        /// leave either unset.
        /// </summary>
        [DataMember]
        public MasterMappingTablesEnum? TableName { get; set; }

        [DataMember]
        public MasterTableMappingModule? ModuleName { get; set; }
    }
}
