/*
 * Describes a bulk delete: the table, its key column, a delete field name and the list of key
 * values to remove.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class DeletePMSRecordsRequest
    {
        public string TableName { get; set; }
        public string PrimaryKeyField { get; set; }
        public String DeleteFieldName { get; set; }
        public List<string> PrimaryKeys { get; set; } 
    }
}
