/*
 * Pairs a JSON text payload with the table name and primary key field it targets.
 */
using System;

namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class MergeDataRequest
    {
        public String JsonString { get; set; }
        public String TableName { get; set; }
        public String PrimaryKeyField { get; set; }
    }
}
