/*
 * Names a stored procedure with its parameter list for a dynamic report, and returns a validation
 * JSON string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.StoredProcedure
{
    [DataContract]
    public class DynamicReportParameter
    {
        [DataMember]
        public string ProcedureName { get; set; }
        [DataMember]
        public List<ProcedureParameter> ParameterList { get; set; }
    }

    [DataContract]
    public class DynamicReportParameterResponse
    {
        [DataMember]
        public string ValidationJson { get; set; }
    }

    [DataContract]
    public class ProcedureParameter
    {
        [DataMember]
        public string Name { get; set; }
        public Type ParameterType { get; set; }
        /// <summary>
        /// DataContractSerializer cannot serialize a Type directly, so ParameterType has no
        /// DataMember and this private property carries it as its assembly-qualified name under the
        /// wire name ParameterType.
        /// </summary>
        [DataMember(Name = "ParameterType")]
        private string ParameterTypeName
        {
            get { return ParameterType == null ? null : ParameterType.AssemblyQualifiedName; }
            // Type.GetType returns null for a name it cannot resolve, so an unknown type arrives
            // as a null ParameterType.
            set { ParameterType = value == null ? null : Type.GetType(value); }
        }
        [DataMember]
        public List<object> Value { get; set; }
    }
}
