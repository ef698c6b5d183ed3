/*
 * Links a module to a report view as a WCF data contract: mapping id, module name and identifier,
 * view file name, report name and id, and the module's Guid, a value type that always holds a
 * value.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class MappedModuleReportResponse
    {
        [DataMember]
        public string MMR_ID { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public string ViewFileName { get; set; }
        [DataMember]
        public string ReportName { get; set; }
        [DataMember]
        public string ModuleIdentifier { get; set; }
        [DataMember]
        public Guid ModuleId { get; set; }
        [DataMember]
        public string RPT_ID { get; set; }
    }

}
