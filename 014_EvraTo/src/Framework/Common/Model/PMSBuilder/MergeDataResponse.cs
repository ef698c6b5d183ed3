/*
 * Reports a primary key value together with its table name and key column name.
 */
using System;

namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class MergeDataResponse
    {
        public String PrimaryKey { get; set; }
        public String TableName { get; set; }
        public String PrimaryKeyColumnName { get; set; }
    }
}
