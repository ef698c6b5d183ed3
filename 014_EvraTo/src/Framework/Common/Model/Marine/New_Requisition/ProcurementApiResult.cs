/*
 * Result body of a procurement call: rows of type T, a list of affected-row counts and an int
 * return value.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class ProcurementApiResult<T>
    {
        public List<T> recordset { get; set; }
        public List<int> rowsAffected { get; set; }
        public int returnValue { get; set; }
    }
}
