/*
 * Names a stored procedure and lists its parameters, each with a name, a CLR type and a list of
 * values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Reports
{
    public class DynamicReportParameter
    {
        public String ProcedureName;
        public List<ProcedureParameter> ParameterList;

        public DynamicReportParameter Clone()
        {
            // This is a shallow copy, so the clone shares the same ParameterList instance with the
            // original.
            return (DynamicReportParameter)this.MemberwiseClone();
        }
    }
    public class ProcedureParameter
    {
        public String Name;
        public Type ParameterType;
        public List<dynamic> Value;
    }
}
